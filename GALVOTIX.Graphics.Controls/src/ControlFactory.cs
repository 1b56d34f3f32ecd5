/*
 * Builds the two control styles that panels create in code: a transparent, borderless white label
 * and a white-text text box with a full dark green border. Each method returns a new, configured
 * control at the given bounds that is not yet added to any parent.
 */
using System.Drawing;

namespace GALVOTIX.Graphics.Controls
{
    /// <summary>
    /// The plain white label and the green-framed text box the panels lay out by code.
    /// </summary>
    internal static class ControlFactory
    {
        public static Label NewLabel(string name, string text, Rectangle bounds)
        {
            Label label = new Label();
            label.Alignment = ContentAlignment.MiddleLeft;
            label.BackColor = Color.Transparent;
            label.BorderType = BorderType.none;
            // Every call creates its own Font, so labels never share a font instance.
            label.Font = new Font("Arial", 16F, FontStyle.Bold);
            label.Bounds = bounds;
            label.Name = name;
            // Labels are skipped by Tab; the text boxes keep their tab order through tabIndex.
            label.TabStop = false;
            label.TextColor = Color.White;
            label.TextValue = text;
            return label;
        }

        public static TextBox NewTextBox(string name, int tabIndex, Rectangle bounds)
        {
            TextBox textBox = new TextBox();
            textBox.BorderInteriorColor = Color.DarkGreen;
            textBox.BorderType = BorderType.full;
            textBox.Font = new Font("Arial", 16F, FontStyle.Bold);
            textBox.ForeColor = Color.White;
            textBox.Bounds = bounds;
            textBox.Name = name;
            textBox.TabIndex = tabIndex;
            return textBox;
        }
    }
}
