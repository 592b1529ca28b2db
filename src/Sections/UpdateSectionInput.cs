/*
 * Carries a section's new name and route; it has no SiteId, so an update cannot move a section.
 */
namespace Ralronia.Cms.Admin.Sections;

public class UpdateSectionInput
{
    public string Name { get; set; }

    public string Route { get; set; }
}
