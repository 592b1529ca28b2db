/*
 * A field as the field service returns it: Guid Id and name.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Ralronia.Cms.Admin.Fields;

public class FieldDto : EntityDto<Guid>
{
    public string Name { get; set; }
}
