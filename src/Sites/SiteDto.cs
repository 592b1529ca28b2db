/*
 * A site as returned: Guid Id, name and host.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Ralronia.Cms.Admin.Sites;

public class SiteDto : EntityDto<Guid>
{
    public string Name { get; set; }

    public string Host { get; set; }
}
