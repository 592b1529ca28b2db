/*
 * Pairs a site's Guid with a name for the section name check.
 */
using System;

namespace Ralronia.Cms.Admin.Sections;

public class SectionNameExistsInput
{
    public Guid SiteId { get; set; }

    public string Name { get; set; }
}
