/*
 * Asset holding a test mode and device identifier list, both hidden in the Inspector.
 */
using UnityEngine;
using VMaxAdiOS;

public class VMaxTestMode : ScriptableObject
{
    [HideInInspector]
    public VMaxTestModeType mode;
    [HideInInspector]
    public string deviceIDFAList;
}
