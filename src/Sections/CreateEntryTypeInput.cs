/*
 * Input for a new entry type: its section's Guid and its name.
 */
using System;

namespace Ralronia.Cms.Admin.Sections;

public class CreateEntryTypeInput
{
    public Guid SectionId { get; set; }

    public string Name { get; set; }
}
