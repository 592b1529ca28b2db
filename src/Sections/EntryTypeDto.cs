/*
 * An entry type as returned: Id, its section's Guid and name.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Ralronia.Cms.Admin.Sections;

public class EntryTypeDto : EntityDto<Guid>
{
    public Guid SectionId { get; set; }

    public string Name { get; set; }
}
