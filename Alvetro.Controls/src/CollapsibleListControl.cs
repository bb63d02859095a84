/*
 * A collapsible container whose content panel holds a docked, borderless list box. Items can be
 * added through AddItem or through the exposed ListBox.
 */
namespace Alvetro.Controls
{
    using System.ComponentModel;
    using System.Windows.Forms;

    public class CollapsibleListControl : CollapsibleContainer
    {
        private ListBox listBox = new ListBox();

        public CollapsibleListControl()
        {
            this.listBox.Dock = DockStyle.Fill;
            this.ContentPanel.Controls.Add(this.listBox);
            this.ContentPanel.BorderStyle = BorderStyle.None;
        }

        /// <summary>
        /// Content serialization lets the designer save the list box's own properties and items.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ListBox ListBox
        {
            get { return this.listBox; }
        }

        public void AddItem(object item)
        {
            this.listBox.Items.Add(item);
        }
    }
}
