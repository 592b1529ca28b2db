/*
 * Input for a new site: its name and its host.
 */
namespace Ralronia.Cms.Admin.Sites;

public class CreateSiteInput
{
    public string Name { get; set; }

    public string Host { get; set; }
}
