/*
 * Appends text to a RichTextBox in the font last chosen with Font, starting from DefaultFont. That
 * font stays in effect for every later Write until it is changed again.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Printing
{
    /// <summary>
    /// Pisze opis badania do danego pola RichTextBox, każdy tekst czcionką ustawioną przed nim.
    /// </summary>
    public class Render
    {
        public static readonly Font DefaultFont = new Font(FontFamily.GenericSansSerif, 10f);
        public static readonly Font DefaultBoldFont = new Font(FontFamily.GenericSansSerif, 10f, FontStyle.Bold);

        private RichTextBox box;
        private Font font = DefaultFont;

        public Render(RichTextBox box)
        {
            this.box = box;
        }

        public void Font(Font font)
        {
            this.font = font;
        }

        public void Write(string text)
        {
            // An empty selection at the end makes SelectedText insert there in SelectionFont,
            // leaving earlier text and its fonts untouched.
            this.box.Select(this.box.TextLength, 0);
            this.box.SelectionFont = this.font;
            this.box.SelectedText = text;
        }

        public void NewLine()
        {
            this.Write("\n");
        }
    }
}
