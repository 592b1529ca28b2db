/*
 * Paging request for section lists, plus a Filter string.
 */
using Volo.Abp.Application.Dtos;

namespace Ralronia.Cms.Admin.Sections;

public class GetSectionsInput : PagedResultRequestDto
{
    public string Filter { get; set; }
}
