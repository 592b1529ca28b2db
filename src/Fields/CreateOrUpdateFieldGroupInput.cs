/*
 * Carries a field group's name, used by both create and update.
 */
namespace Ralronia.Cms.Admin.Fields;

public class CreateOrUpdateFieldGroupInput
{
    public string Name { get; set; }
}
