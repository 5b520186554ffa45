using System.IO;
using System.Windows.Forms;

namespace Ordinal
{
    /// <summary>Plays the program's sounds: the wav files in its startup folder.</summary>
    public static class Sound
    {
        /// <summary>Plays &lt;startup folder&gt;/&lt;name&gt;.wav through ClsSound when play is true.</summary>
        public static void soundFile(string name, bool play)
        {
            if (!play) return;
            var sound = new ClsSound();
            sound.clsPlaySound(Path.Combine(Application.StartupPath, name + ".wav"));
            sound.PlaySound();
        }
    }
}
