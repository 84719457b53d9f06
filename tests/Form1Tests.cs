namespace Get_the_key_code.Tests
{
    using System.Windows.Forms;
    using Xunit;

    // Windows Forms under Mono needs an X display: run under xvfb-run where there is none.
    public class Form1Tests
    {
        private class PressableForm1 : Form1
        {
            public void Press(Keys key)
            {
                OnKeyDown(new KeyEventArgs(key));
            }
        }

        private static string TextOf(Form form, string name)
        {
            return form.Controls.Find(name, true)[0].Text;
        }

        [Fact]
        public void PressingKeysShowsCodeAndName()
        {
            using (var form = new PressableForm1())
            {
                // The blank placeholder from Form1.resx, not Mono's default icon (opaque grey).
                Assert.Equal(0, form.Icon.ToBitmap().GetPixel(8, 8).A);
                form.Press(Keys.F5);
                Assert.Equal("116", TextOf(form, "Label1"));
                Assert.Equal("F5", TextOf(form, "Label2"));
                form.Press(Keys.A);
                Assert.Equal("65", TextOf(form, "Label1"));
                Assert.Equal("A", TextOf(form, "Label2"));
                form.Press(Keys.Left);
                Assert.Equal("37", TextOf(form, "Label1"));
                Assert.Equal("Cursor Pfeil Links", TextOf(form, "Label2"));
                // A key that do_rename does not list shows no name, not the last one.
                form.Press(Keys.OemPeriod);
                Assert.Equal("190", TextOf(form, "Label1"));
                Assert.Equal("", TextOf(form, "Label2"));
            }
        }
    }
}
