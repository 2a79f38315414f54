// Stand-in for the T4M terrain plugin's T4MObjSC, the component it puts on painted terrain; a
// battle map drops it once loaded.
using UnityEngine;

public class T4MObjSC : MonoBehaviour
{
}
