/*
 * Carries the name of a new field for the field service's create call.
 */
namespace Ralronia.Cms.Admin.Fields;

public class CreateFieldInput
{
    public string Name { get; set; }
}
