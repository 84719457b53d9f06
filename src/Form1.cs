/*
 * Shows which key was last pressed on this window: the number Windows Forms reports for it and a
 * readable name for it. The form's KeyDown handler writes the number into one label and passes the
 * same value, as a string, to do_rename. do_rename picks a name by testing that string against a
 * fixed list of key codes and writes the result into the second label. The only shared state is
 * keyrealname, which do_rename overwrites on every call before it is shown. InitializeComponent
 * builds the two captioned boxes and their labels and must run before any key event can reach the
 * labels.
 */
namespace Get_the_key_code
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Microsoft.VisualBasic.CompilerServices;

    /// <summary>
    /// Fixed-size window with no minimize or maximize button, centred on screen. Its whole
    /// behaviour is driven by KeyDown on the form itself.
    /// </summary>
    public class Form1 : Form
    {
        /// <summary>
        /// Backing fields for the designer controls. AccessedThroughProperty tells tooling that
        /// code reaches each field through the property of the given name.
        /// </summary>
        [AccessedThroughProperty("GroupBox2")]
        private GroupBox _GroupBox2;
        [AccessedThroughProperty("GroupBox1")]
        private GroupBox _GroupBox1;
        [AccessedThroughProperty("Label1")]
        private Label _Label1;
        [AccessedThroughProperty("Label2")]
        private Label _Label2;
        /// <summary>
        /// Name chosen by the most recent do_rename call. It is written on every call, including
        /// the empty string for unlisted keys, and is read only when copied into Label2.
        /// </summary>
        private string keyrealname;
        /// <summary>
        /// Nothing in this class assigns components, so it stays null and Dispose must check it.
        /// </summary>
        private IContainer components;

        // Form overrides Dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // disposing is false when the call comes from a finalizer; other managed objects must
            // not be touched then. The null check matters because components is never created
            // here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs in both cases so the form releases its window handle and its child controls.
            base.Dispose(disposing);
        }
        /// <summary>
        /// Left box, captioned "e.KeyValue", that holds Label1.
        /// </summary>
        internal virtual GroupBox GroupBox1
        {
            get
            {
                return _GroupBox1;
            }
            // Synchronized makes the setter lock on the form instance while it runs. The getter is
            // not locked.
            [System.Diagnostics.DebuggerStepThrough()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_GroupBox1 != null)
                {
                }
                // The setter only stores the reference; no event handlers are attached or detached
                // around it.
                _GroupBox1 = value;
                if (_GroupBox1 != null)
                {
                }
            }
        }

        /// <summary>
        /// Large blue label that shows the numeric key value as decimal text.
        /// </summary>
        internal virtual Label Label1
        {
            get
            {
                return _Label1;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label1 != null)
                {
                }
                _Label1 = value;
                if (_Label1 != null)
                {
                }
            }
        }

        /// <summary>
        /// Right box, captioned "Key Real Name", that holds Label2.
        /// </summary>
        internal virtual GroupBox GroupBox2
        {
            get
            {
                return _GroupBox2;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_GroupBox2 != null)
                {
                }
                _GroupBox2 = value;
                if (_GroupBox2 != null)
                {
                }
            }
        }

        /// <summary>
        /// Bold red label that shows the name from do_rename. At 304 px it is wider than Label1 so
        /// that long names such as "Numpad_Enter &amp; Eingabe Taste" fit.
        /// </summary>
        internal virtual Label Label2
        {
            get
            {
                return _Label2;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label2 != null)
                {
                }
                _Label2 = value;
                if (_Label2 != null)
                {
                }
            }
        }

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            global::System.Resources.ResourceManager resources = new global::System.Resources.ResourceManager(typeof(Form1));
            this.GroupBox1 = new GroupBox();
            this.Label1 = new Label();
            this.GroupBox2 = new GroupBox();
            this.Label2 = new Label();
            this.GroupBox1.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.Label1);
            this.GroupBox1.Location = new Point(8, 8);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new Size(160, 72);
            this.GroupBox1.TabIndex = 2;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "e.KeyValue";
            // 
            // Label1
            // 
            this.Label1.Font = new Font("Arial Black", 27.75f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            this.Label1.ForeColor = Color.Blue;
            this.Label1.Location = new Point(8, 16);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(144, 48);
            this.Label1.TabIndex = 1;
            // 
            // GroupBox2
            // 
            this.GroupBox2.Controls.Add(this.Label2);
            this.GroupBox2.Location = new Point(176, 8);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new Size(320, 72);
            this.GroupBox2.TabIndex = 3;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = "Key Real Name";
            // 
            // Label2
            // 
            this.Label2.Font = new Font("Microsoft Sans Serif", 18f, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
            this.Label2.ForeColor = Color.Red;
            this.Label2.Location = new Point(8, 16);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(304, 48);
            this.Label2.TabIndex = 2;
            // 
            // Form1
            // 
            this.AutoScaleBaseSize = new Size(5, 13);
            this.ClientSize = new Size(502, 84);
            this.Controls.Add(this.GroupBox2);
            this.Controls.Add(this.GroupBox1);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Get the Key Code";
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Subscribes to the form's own KeyDown and builds the controls.
        /// </summary>
        public Form1()
        {
            // Subscribing before InitializeComponent is fine because the event belongs to the
            // form, not to any control that InitializeComponent creates. The handler will not run
            // until the message loop starts.
            KeyDown += new KeyEventHandler(this.Form1_KeyDown);
            InitializeComponent();
        }
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on its UI thread for COM-based features
        /// such as the clipboard and common dialogs.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            // Blocks until the form closes. The message loop it runs is what delivers the KeyDown
            // events.
            global::System.Windows.Forms.Application.Run(new Form1());
        }


        #region Form events

        /// <summary>
        /// Runs on the UI thread for every key-down, including repeats while a key is held. For
        /// example, pressing A gives e.KeyValue 65, so Label1 shows "65" and do_rename("65") sets
        /// Label2 to "A".
        /// </summary>
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyValue is only the key code, with the Shift, Ctrl and Alt bits removed, so Shift+A
            // shows the same number as A.
            Label1.Text = Conversions.ToString(e.KeyValue);
            // Passes a string rather than the int, so do_rename has to turn each Keys constant
            // into a string before comparing.
            do_rename(Conversions.ToString(e.KeyValue));
        }

        #endregion

        #region my functions

        /// <summary>
        /// Walks an if/else chain in a fixed order, and the first branch whose code matches sets
        /// keyrealname. Each listed code is different, so the order changes only speed, not the
        /// result. It always writes Label2 and always returns null; the caller ignores the return
        /// value.
        /// </summary>
        public object do_rename(string code)
        {
            // CompareString with false does a binary comparison and returns 0 only on an exact
            // match. Both sides are decimal digit strings made from ints, so a match here means
            // the same number. The constant is turned into a string again on every branch.
            if (Operators.CompareString(code, Conversions.ToString((int)Keys.F1), false) == 0)
            {
                keyrealname = "F1";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.F2), false) == 0)
            {
                keyrealname = "F2";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.F3), false) == 0)
            {
                keyrealname = "F3";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.F4), false) == 0)
            {
                keyrealname = "F4";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.F5), false) == 0)
            {
                keyrealname = "F5";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.F6), false) == 0)
            {
                keyrealname = "F6";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.F7), false) == 0)
            {
                keyrealname = "F7";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.F8), false) == 0)
            {
                keyrealname = "F8";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.F9), false) == 0)
            {
                keyrealname = "F9";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.F10), false) == 0)
            {
                keyrealname = "F10";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.F11), false) == 0)
            {
                keyrealname = "F11";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.F12), false) == 0)
            {
                keyrealname = "F12";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.NumPad0), false) == 0)
            {
                // Numpad digit codes differ from the top-row digit codes, so numpad digits are
                // named here and top-row digits fall through to the D0–D9 branches further down.
                keyrealname = "Numpad_0";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.NumPad1), false) == 0)
            {
                keyrealname = "Numpad_1";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.NumPad2), false) == 0)
            {
                keyrealname = "Numpad_2";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.NumPad3), false) == 0)
            {
                keyrealname = "Numpad_3";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.NumPad4), false) == 0)
            {
                keyrealname = "Numpad_4";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.NumPad5), false) == 0)
            {
                keyrealname = "Numpad_5";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.NumPad6), false) == 0)
            {
                keyrealname = "Numpad_6";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.NumPad7), false) == 0)
            {
                keyrealname = "Numpad_7";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.NumPad8), false) == 0)
            {
                keyrealname = "Numpad_8";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.NumPad9), false) == 0)
            {
                keyrealname = "Numpad_9";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.Decimal), false) == 0)
            {
                // Keys.Decimal is the numpad separator key; the label text names it with a comma.
                keyrealname = "Numpad_,";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.Enter), false) == 0)
            {
                // The main Enter key and the numpad Enter key report the same key code, so one
                // branch and one label cover both.
                keyrealname = "Numpad_Enter & Eingabe Taste";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.Add), false) == 0)
            {
                keyrealname = "Numpad_+";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.Subtract), false) == 0)
            {
                keyrealname = "Numpad_-";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.Multiply), false) == 0)
            {
                keyrealname = "Numpad_*";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.Divide), false) == 0)
            {
                keyrealname = "Numpad_/";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.NumLock), false) == 0)
            {
                // NumLock has its own key code, so pressing it is named here whatever its on/off
                // state.
                keyrealname = "Numpad_Num";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.Left), false) == 0)
            {
                // The four arrow keys come next, each with its own code.
                keyrealname = "Cursor Pfeil Links";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.Up), false) == 0)
            {
                keyrealname = "Cursor Pfeil Hoch";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.Right), false) == 0)
            {
                keyrealname = "Cursor Pfeil Rechts";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.Down), false) == 0)
            {
                keyrealname = "Cursor Pfeil Runter";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.A), false) == 0)
            {
                // Letters are named in upper case for both cases, because KeyValue carries no
                // Shift information. Shift+A first reports the Shift key itself ("Shift"), then
                // "A".
                keyrealname = "A";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.B), false) == 0)
            {
                keyrealname = "B";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.C), false) == 0)
            {
                keyrealname = "C";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.D), false) == 0)
            {
                keyrealname = "D";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.E), false) == 0)
            {
                keyrealname = "E";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.F), false) == 0)
            {
                keyrealname = "F";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.G), false) == 0)
            {
                keyrealname = "G";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.H), false) == 0)
            {
                keyrealname = "H";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.I), false) == 0)
            {
                keyrealname = "I";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.J), false) == 0)
            {
                keyrealname = "J";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.K), false) == 0)
            {
                keyrealname = "K";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.L), false) == 0)
            {
                keyrealname = "L";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.M), false) == 0)
            {
                keyrealname = "M";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.N), false) == 0)
            {
                keyrealname = "N";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.O), false) == 0)
            {
                keyrealname = "O";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.P), false) == 0)
            {
                keyrealname = "P";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.Q), false) == 0)
            {
                keyrealname = "Q";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.R), false) == 0)
            {
                keyrealname = "R";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.S), false) == 0)
            {
                keyrealname = "S";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.T), false) == 0)
            {
                keyrealname = "T";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.U), false) == 0)
            {
                keyrealname = "U";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.V), false) == 0)
            {
                keyrealname = "V";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.W), false) == 0)
            {
                keyrealname = "W";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.X), false) == 0)
            {
                keyrealname = "X";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.Y), false) == 0)
            {
                keyrealname = "Y";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.Z), false) == 0)
            {
                keyrealname = "Z";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.Oem5), false) == 0)
            {
                // The OEM key codes depend on the keyboard layout. The names assigned in this
                // chain, here and for the bracket keys below, are fixed strings and do not follow
                // the active layout.
                keyrealname = "^";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.D1), false) == 0)
            {
                // Top-row digits, D1 to D9 and then D0, are checked only after the letters.
                keyrealname = "1";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.D2), false) == 0)
            {
                keyrealname = "2";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.D3), false) == 0)
            {
                keyrealname = "3";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.D4), false) == 0)
            {
                keyrealname = "4";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.D5), false) == 0)
            {
                keyrealname = "5";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.D6), false) == 0)
            {
                keyrealname = "6";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.D7), false) == 0)
            {
                keyrealname = "7";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.D8), false) == 0)
            {
                keyrealname = "8";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.D9), false) == 0)
            {
                keyrealname = "9";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.D0), false) == 0)
            {
                keyrealname = "0";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.OemOpenBrackets), false) == 0)
            {
                keyrealname = "ß";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.OemCloseBrackets), false) == 0)
            {
                keyrealname = "´";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.Tab), false) == 0)
            {
                // Tab is listed in the chain, but it only reaches this branch if the form's
                // KeyDown sees it.
                keyrealname = "Tabulator Taste(TAB)";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.CapsLock), false) == 0)
            {
                // CapsLock is named here under the label text "Shift Lock".
                keyrealname = "Shift Lock";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.ShiftKey), false) == 0)
            {
                // Keys.ShiftKey is the code of the Shift key itself, while Keys.Shift is only the
                // modifier flag. KeyValue for a Shift press is ShiftKey, and left and right Shift
                // both match here.
                keyrealname = "Shift";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.ControlKey), false) == 0)
            {
                // ControlKey is the key code for either Ctrl key, in the same way that ShiftKey is
                // for Shift.
                keyrealname = "STRG";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.LWin), false) == 0)
            {
                // Left and right Windows keys have separate codes, so they get separate names.
                keyrealname = "Windows Taste(links)";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.RWin), false) == 0)
            {
                keyrealname = "Windows Taste (Rechts)";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.Menu), false) == 0)
            {
                // Keys.Menu is the key code of Alt. The label text names AltGr too; this branch
                // matches only when KeyValue equals Keys.Menu.
                keyrealname = "ALT & ALT Gr";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.Back), false) == 0)
            {
                keyrealname = "Löschen";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.Space), false) == 0)
            {
                // The leading space is part of the text shown in Label2.
                keyrealname = " Leer";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.Delete), false) == 0)
            {
                keyrealname = "Entf";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.End), false) == 0)
            {
                keyrealname = "Ende";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.PageDown), false) == 0)
            {
                keyrealname = "Bild Ab";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.PageUp), false) == 0)
            {
                keyrealname = "Bild Auf";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.Home), false) == 0)
            {
                keyrealname = "POS1";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.Insert), false) == 0)
            {
                keyrealname = "Einfg";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.Pause), false) == 0)
            {
                keyrealname = "Pause/Untbr";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.Scroll), false) == 0)
            {
                keyrealname = "Rollen";
            }
            else if (Operators.CompareString(code, Conversions.ToString((int)Keys.Escape), false) == 0)
            {
                keyrealname = "ESC";
            }
            else
            {
                // Any code not listed above, such as F13 or other OEM keys, gives the empty
                // string. This clears Label2, so the name of the previous key does not stay on
                // screen next to a new number.
                keyrealname = "";
            }
            // The label is set directly, which works because KeyDown is raised on the UI thread
            // that owns Label2.
            Label2.Text = keyrealname;
            // The declared object result is always null; the visible output is only the label
            // text.
            return null;
        }

        #endregion
    }
}
