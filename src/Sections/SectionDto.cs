/*
 * A section as returned: Id, its site's Guid, name and route.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Ralronia.Cms.Admin.Sections;

public class SectionDto : EntityDto<Guid>
{
    public Guid SiteId { get; set; }

    public string Name { get; set; }

    public string Route { get; set; }
}
