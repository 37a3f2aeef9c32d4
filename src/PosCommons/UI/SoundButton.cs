using DevExpress.XtraEditors;

namespace PosCommons.UI
{
    /// <summary>
    /// The POS touch button: a SimpleButton that gives a short click sound when pressed.
    /// </summary>
    public class SoundButton : SimpleButton
    {
        protected override void OnClick(System.EventArgs e)
        {
            System.Media.SystemSounds.Beep.Play();
            base.OnClick(e);
        }
    }
}
