using UnityEngine;

/// <summary>
/// The ball thrown at a met dog. giroscope reads its flags: caught_cat while a dog is being
/// caught and button_ball_press while the ball button is pressed.
/// </summary>
public class ball_script : MonoBehaviour
{
	
	public static bool caught_cat;
	public static bool button_ball_press;
	
}
