// Stand-in for Microsoft Agent (its interop assemblies AgentObjects and AxAgentObjects), which no
// registry serves and which does not run here. Only what QUIT's frmMain calls is here. A loaded
// character is a small top-level window that shows its name, the animation last played and the
// text last spoken; a click on it raises AxAgent.ClickEvent. Each call prints one line to stdout.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace AgentObjects
{
    public interface IAgentCtlCharacterEx
    {
        bool AutoPopupMenu { get; set; }
        int LanguageID { get; set; }
        bool Visible { get; }
        void Show(object Fast);
        void Hide(object Fast);
        void Speak(object Text, object Url);
        void Play(string Animation);
        void StopAll(object Types);
    }

    internal class AgentCharacter : IAgentCtlCharacterEx
    {
        private readonly string name;
        private readonly CharacterWindow window;

        public AgentCharacter(string name, AxAgentObjects.AxAgent agent)
        {
            this.name = name;
            window = new CharacterWindow(name, agent);
        }

        public bool AutoPopupMenu { get; set; }
        public int LanguageID { get; set; }
        public bool Visible { get { return window.Visible; } }

        /// <summary>
        /// Fast is ignored here, and the window is shown or hidden at once. Microsoft Agent plays
        /// the character's Showing or Hiding animation unless Fast is true.
        /// </summary>
        public void Show(object Fast) { Print("Show"); window.Show(); }
        public void Hide(object Fast) { Print("Hide"); window.Hide(); }
        /// <summary>
        /// Url is ignored here, whereas Microsoft Agent can speak from the audio file it names. The
        /// text is only printed and drawn.
        /// </summary>
        public void Speak(object Text, object Url) { Print("Speak: " + Text); window.Said = Convert.ToString(Text); }
        public void Play(string Animation) { Print("Play: " + Animation); window.Animation = Animation; }
        /// <summary>
        /// StopAll only prints here, whereas Microsoft Agent stops the character's queued and
        /// playing animations and speech.
        /// </summary>
        public void StopAll(object Types) { Print("StopAll"); }
        internal void Unload() { window.Dispose(); }

        private void Print(string text) { Console.WriteLine(name + " " + text); }
    }

    internal class CharacterWindow : Form
    {
        private readonly AxAgentObjects.AxAgent agent;
        private string animation = "", said = "";

        public CharacterWindow(string name, AxAgentObjects.AxAgent agent)
        {
            this.agent = agent;
            Text = name;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            Size = new Size(260, 120);
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            Location = new Point(area.Right - Width - 20, area.Bottom - Height - 20);
        }

        public string Animation { set { animation = value; Invalidate(); } }
        public string Said { set { said = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawRectangle(Pens.Gray, 0, 0, Width - 1, Height - 1);
            e.Graphics.DrawString(Text + "\nanimation: " + animation + "\n" + said, Font, Brushes.Black, ClientRectangle);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            Point p = Control.MousePosition;
            agent.RaiseOnClickEvent(new AxAgentObjects._AgentEvents_ClickEvent((short)(e.Button == MouseButtons.Right ? 2 : 1), (short)p.X, (short)p.Y));
        }
    }
}

namespace AxAgentObjects
{
    public delegate void _AgentEvents_ClickEventHandler(object sender, _AgentEvents_ClickEvent e);
    public delegate void _AgentEvents_DragStartEventHandler(object sender, _AgentEvents_DragStartEvent e);
    public delegate void _AgentEvents_DragCompleteEventHandler(object sender, _AgentEvents_DragCompleteEvent e);

    public class _AgentEvents_ClickEvent
    {
        public short button, x, y;
        public _AgentEvents_ClickEvent(short button, short x, short y) { this.button = button; this.x = x; this.y = y; }
    }
    public class _AgentEvents_DragStartEvent { }
    public class _AgentEvents_DragCompleteEvent { }

    public class AxAgent : Control, ISupportInitialize
    {
        public AxAgent() { Characters = new AgentCharacters(this); }

        public AxHost.State OcxState { get; set; }
        public AgentCharacters Characters { get; private set; }

        public event _AgentEvents_ClickEventHandler ClickEvent;
#pragma warning disable 67 // the stand-in's window is not dragged
        public event _AgentEvents_DragStartEventHandler DragStart;
        public event _AgentEvents_DragCompleteEventHandler DragComplete;
#pragma warning restore 67

        internal void RaiseOnClickEvent(_AgentEvents_ClickEvent e)
        {
            if (ClickEvent != null) ClickEvent(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Characters.Unload();
            base.Dispose(disposing);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class AgentCharacters
    {
        private readonly AxAgent agent;
        private readonly System.Collections.Generic.Dictionary<string, AgentObjects.AgentCharacter> loaded = new System.Collections.Generic.Dictionary<string, AgentObjects.AgentCharacter>();

        internal AgentCharacters(AxAgent agent) { this.agent = agent; }

        public AgentObjects.IAgentCtlCharacterEx this[string CharacterID] { get { return loaded[CharacterID]; } }

        public void Load(string CharacterID, string LoadKey)
        {
            Console.WriteLine(CharacterID + " Load: " + LoadKey);
            // The file is only checked for existence and never read, unlike Microsoft Agent, which
            // loads the character's data from it.
            if (!File.Exists(LoadKey)) throw new FileNotFoundException("The character file was not found.", LoadKey);
            loaded[CharacterID] = new AgentObjects.AgentCharacter(CharacterID, agent);
        }

        internal void Unload()
        {
            foreach (AgentObjects.AgentCharacter character in loaded.Values) character.Unload();
            loaded.Clear();
        }
    }
}
