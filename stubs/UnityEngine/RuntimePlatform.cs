// Stand-in for Unity's RuntimePlatform: the platforms that the setting UNITY_PLATFORM may name.
namespace UnityEngine
{
    public enum RuntimePlatform
    {
        Android,
        IPhonePlayer,
        LinuxEditor,
        OSXEditor,
        WindowsEditor
    }
}
