/*
 * Copies a Windows Forms control by creating a new instance of its runtime type through reflection
 * and copying each writable public property except a few, then sets the back color for picture
 * boxes and labels and applies the given name.
 */
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;

namespace SWCharGen
{
    public static class ControlExtensions
    {
        /// <summary>
        /// Copy the properties of a control to a new control instance.
        /// </summary>
        public static T Clone<T>(this T controlToClone, string name) where T : Control
        {
            var controlType = controlToClone.GetType();
            var fields = controlType.GetProperties();
            // This calls the type's parameterless constructor, so a control type without one makes
            // this call throw.
            var newControl = controlType.InvokeMember("", BindingFlags.CreateInstance, null, controlToClone, null);

            foreach (var info in fields)
            {
                // Other control types keep their default BackColor, since only picture boxes and
                // labels get one set below.
                if (info.CanWrite
                    && info.Name != "WindowTarget"
                    && info.Name != "BackColor"
                    && info.Name != "Name"
                    && info.Name != "Parent")
                {
                    info.SetValue(newControl, info.GetValue(controlToClone, null), null);
                }
            }

            // override backcolor
            if (controlToClone is PictureBox)
            {
                var lConvertedPictureBox = newControl as PictureBox;
                lConvertedPictureBox.BackColor = Color.Transparent;
            }

            if (controlToClone is Label)
            {
                var lConvertedLabel = newControl as Label;
                lConvertedLabel.BackColor = controlToClone.BackColor;
            }

            ((T) newControl).Name = name;
            // The cast holds because the instance has the source's runtime type, which is T or
            // derives from it.
            return (T) newControl;
        }
    }
}
