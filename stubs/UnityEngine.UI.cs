// Stands in for the Unity engine's UI: only the member that the project calls.
namespace UnityEngine.UI;

public class Image : Component
{
    public float fillAmount;
}
