using System.Reflection;
using System.Windows.Controls;
using ObriNo.CarryMap.Engine.Common.Attributes;

namespace ObriNo.CarryMap.Client.Desktop.Controls
{
    /// <summary>
    /// Base of the lookless controls: each takes its own style from Themes/Generic.xaml, and when
    /// the template is applied every field marked [TemplateName] gets the template part of that
    /// name (null when the part is missing or of another type).
    /// </summary>
    public abstract class ControlBase : Control
    {
        protected ControlBase()
        {
            DefaultStyleKey = GetType();
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            for (var type = GetType(); type != typeof(ControlBase); type = type.BaseType)
            {
                foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    var attribute = field.GetCustomAttribute<TemplateNameAttribute>();
                    if (attribute == null)
                        continue;

                    var part = GetTemplateChild(attribute.Name);
                    field.SetValue(this, field.FieldType.IsInstanceOfType(part) ? part : null);
                }
            }
        }
    }
}
