using UnityEngine;

/// <summary>
/// The intro of the game. start_intro is set while it plays; giroscope reads it before it opens
/// the collection and before it draws.
/// </summary>
public class intro : MonoBehaviour
{
	
	public static bool start_intro;
	
}
