/*
 * Paging request for field group lists, plus a Filter string.
 */
using Volo.Abp.Application.Dtos;

namespace Ralronia.Cms.Admin.Fields;

public class GetFieldGroupsInput : PagedResultRequestDto
{
    public string Filter { get; set; }
}
