/*
 * A field group as returned by its service: Guid Id and name.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Ralronia.Cms.Admin.Fields;

public class FieldGroupDto : EntityDto<Guid>
{
    public string Name { get; set; }
}
