// Stand-in for the 2D Toolkit plug-in: only the two types the game names. The tap that 2D Toolkit would
// route to a handler is the host's part. See README.md.
using UnityEngine;

public class tk2dButton : MonoBehaviour
{
}

public class tk2dSpriteCollectionData
{
}
