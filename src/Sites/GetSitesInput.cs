/*
 * Paging request for site lists, plus a Filter string.
 */
using Volo.Abp.Application.Dtos;

namespace Ralronia.Cms.Admin.Sites;

public class GetSitesInput : PagedResultRequestDto
{
    public string Filter { get; set; }
}
