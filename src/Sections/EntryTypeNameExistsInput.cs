/*
 * Pairs a section's Guid with a name for the entry type name check.
 */
using System;

namespace Ralronia.Cms.Admin.Sections;

public class EntryTypeNameExistsInput
{
    public Guid SectionId { get; set; }

    public string Name { get; set; }
}
