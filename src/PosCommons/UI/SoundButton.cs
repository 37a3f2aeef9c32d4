using System;
using System.IO;
using DevExpress.XtraEditors;

namespace PosCommons.UI
{
    /// <summary>
    /// The POS touch button: a SimpleButton that gives a short click sound when pressed, where the
    /// machine has a sound card.
    /// </summary>
    public class SoundButton : SimpleButton
    {
        /// <summary>
        /// Under Mono on Linux a sound needs an ALSA card; without one Mono's player keeps a thread
        /// spinning for every sound.
        /// </summary>
        private static readonly bool canSound = Environment.OSVersion.Platform != PlatformID.Unix
            || (File.Exists("/proc/asound/cards") && !File.ReadAllText("/proc/asound/cards").Contains("no soundcards"));

        protected override void OnClick(EventArgs e)
        {
            if (canSound) System.Media.SystemSounds.Beep.Play();
            base.OnClick(e);
        }
    }
}
