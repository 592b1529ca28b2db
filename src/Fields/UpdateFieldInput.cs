/*
 * Carries the new name for a field update, addressed by Guid.
 */
namespace Ralronia.Cms.Admin.Fields;

public class UpdateFieldInput
{
    public string Name { get; set; }
}
