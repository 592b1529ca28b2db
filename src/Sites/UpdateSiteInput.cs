/*
 * Carries a site's new name and host for an update by Guid.
 */
namespace Ralronia.Cms.Admin.Sites;

public class UpdateSiteInput
{
    public string Name { get; set; }

    public string Host { get; set; }
}
