// Replacement for Modern UI Pack's Notification: it only keeps isOn.
namespace Michsky.UI.ModernUIPack;

public class Notification : UnityEngine.MonoBehaviour
{
    public bool isOn;
    public void ShowNotification() => isOn = true;
    public void HideNotification() => isOn = false;
}
