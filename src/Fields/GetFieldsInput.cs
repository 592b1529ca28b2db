/*
 * Paging request for field lists, plus a Filter string.
 */
using Volo.Abp.Application.Dtos;

namespace Ralronia.Cms.Admin.Fields;

public class GetFieldsInput : PagedResultRequestDto
{
    public string Filter { get; set; }
}
