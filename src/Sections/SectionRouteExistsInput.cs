/*
 * Pairs a site's Guid with a route for the section route check.
 */
using System;

namespace Ralronia.Cms.Admin.Sections;

public class SectionRouteExistsInput
{
    public Guid SiteId { get; set; }

    public string Route { get; set; }
}
