/*
 * Input for a new section: its site's Guid, a name and a route.
 */
using System;

namespace Ralronia.Cms.Admin.Sections;

public class CreateSectionInput
{
    public Guid SiteId { get; set; }

    public string Name { get; set; }

    public string Route { get; set; }
}
