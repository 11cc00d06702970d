using UnityEngine;

/// <summary>
/// Stand-in for the ads, which are not rebuilt here: it only takes the requests that the
/// collection's buttons raise. reclam_on_easy and reclam_on_hard ask for an ad, reclam_money_on
/// for the paid one.
/// </summary>
public class reclam_rotator : MonoBehaviour
{
	
	public static bool reclam_on_easy;
	public static bool reclam_on_hard;
	public static bool reclam_money_on;
	
}
