/*
 * Update input for entry types: only the name, so no SectionId changes through it.
 */
namespace Ralronia.Cms.Admin.Sections;

public class UpdateEntryTypeInput
{
    public string Name { get; set; }
}
