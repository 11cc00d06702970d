/*
 * Runs a timed search that ends by placing a copy of one random entry of cats in the scene, and
 * draws the IMGUI screens around it: a ball counter, distance hints, a collection grid, a rating
 * prompt and twelve entry pages. Update runs two countdowns, timein to the appearance and
 * time_wave to the next radar ping. Each ping sets one distance flag, which OnGUI turns into a
 * hint, and rolls ball_roll, which may spawn a pball copy. The static fields are public, so other
 * scripts can read or change the same state. The rating prompt and entry pages are drawn only
 * inside the open collection, and each sets Time.timeScale to 0 while it shows.
 */
using UnityEngine;

/// <summary>
/// Needs an AudioSource on the same GameObject, since each ping plays through gameObject.audio.
/// </summary>
public class giroscope : MonoBehaviour
{
	
	/// <summary>
	/// Number of balls held, loaded with PlayerPrefs.GetFloat in Start. An appearance needs at
	/// least 1, and the GUI shows it as "x " followed by the value.
	/// </summary>
	public static float poketball;
	/// <summary>
	/// Seconds left until the next appearance. It falls only while cat_active is true, it picks
	/// which ping band runs, and the appearance happens once it reaches 0.
	/// </summary>
	public static float timein; 
	/// <summary>
	/// Seconds until the next ping. Each ping adds the delay for its band, so pings come more often
	/// as timein falls.
	/// </summary>
	float time_wave;
	/// <summary>
	/// 1 selects the Russian strings and any other value the English ones. It is refreshed from the
	/// "language" key on each GUI pass when that key exists, so it keeps its last value (0 at
	/// first) while the key is absent.
	/// </summary>
	float language_nomber;
	/// <summary>
	/// Index into cats of the last chosen entry, from 0 to cats.Length - 1.
	/// </summary>
	public int n;
	/// <summary>
	/// Roll drawn at each ping. It starts at 0, so no ball can spawn before the first ping.
	/// </summary>
	int ball_roll;
	/// <summary>
	/// Counts collection openings while no rating answer is saved, kept in PlayerPrefs under the
	/// same name.
	/// </summary>
	float rate_newgame;
	
	/// <summary>
	/// True while the search runs; Update's countdowns and pings run only then. Start sets it true
	/// and an appearance sets it false, and this class never sets it true again after that.
	/// </summary>
	public static bool cat_active;
	/// <summary>
	/// True while the collection screen is open; only its close button clears it.
	/// </summary>
	bool menu_collection;
	/// <summary>
	/// Gate for ball spawning. Start opens it and each spawn closes it.
	/// </summary>
	public static bool poket_ball_spawn_active;
	/// <summary>
	/// Distance flags for the hint text. Every ping sets exactly one of these three and an
	/// appearance clears all three, so at most one of them is true at a time.
	/// </summary>
	bool daleko;
	bool sredne;
	bool blizko;
	/// <summary>
	/// True while the rating prompt shows. It is decided once each time the collection opens.
	/// </summary>
	bool rate_gp;
	
	/// <summary>
	/// Set when an entry appears and cleared by the next ping.
	/// </summary>
	public static bool nashel;
	
	/// <summary>
	/// radar_effect is spawned at one fixed point on every ping; pball is spawned when the roll
	/// hits.
	/// </summary>
	public GameObject radar_effect;
	public GameObject pball;
	/// <summary>
	/// Holds the entry picked from cats, not the copy that Instantiate returns.
	/// </summary>
	GameObject currect_cat;
	/// <summary>
	/// Entries to choose from; each appearance picks one by a uniform random index.
	/// </summary>
	public GameObject[] cats;
	public AudioClip ping;
	
	/// <summary>
	/// button3 opens the collection and button5 to button8 form its bottom row. button1 serves as
	/// both the rate button and each entry page's close button, and button_no / button_no_ru are
	/// the decline button in English and Russian.
	/// </summary>
	public Texture2D button1;
	public Texture2D button_no;
	public Texture2D button_no_ru;
	public Texture2D button3;
	public Texture2D button4;
	public Texture2D button5;
	public Texture2D button6;
	public Texture2D button7;
	public Texture2D button8;
	public Texture2D background;
	
	//collection
	public Texture2D ramka;
	/// <summary>
	/// cat01 to cat12 are the pictures for the twelve slots and pages, nocat fills a slot whose
	/// save key is missing, ramka frames each slot and transparent backs the rating panel.
	/// </summary>
	public Texture2D ball_small;
	public Texture2D cat01;
	public Texture2D cat02;
	public Texture2D cat03;
	public Texture2D cat04;
	public Texture2D cat05;
	public Texture2D cat06;
	public Texture2D cat07;
	public Texture2D cat08;
	public Texture2D cat09;
	public Texture2D cat10;
	public Texture2D cat11;
	public Texture2D cat12;
	public Texture2D nocat;
	public Texture2D transparent;
	/// <summary>
	/// Which entry page to show, 1 to 12, set by the clicked slot. It keeps its value after the
	/// page closes until another slot is clicked.
	/// </summary>
	float cat_collection;
	/// <summary>
	/// True while an entry page is open; while it is set, the grid is not drawn.
	/// </summary>
	bool collection_cat;
	

	/// <summary>
	/// Loads saved values with their defaults, opens the ball gate and the search, and seeds both
	/// countdowns before the first Update.
	/// </summary>
	void Start()
	{
		
		
		if (PlayerPrefs.HasKey("poketballs"))
		{
			poketball = PlayerPrefs.GetFloat("poketballs");
		}
		
		else
		{
			// With no saved count the player starts with 3 balls.
			poketball = 3;
		}
		
		poket_ball_spawn_active = true;
		cat_active = true;
		menu_collection = false;
		
		// The integer Random.Range excludes its upper bound, so the first appearance comes after
		// 30 to 69 whole seconds. time_wave starts at 0, so the first ping comes 5 seconds in.
		timein = Random.Range(30,70);
		time_wave += 5;
		
		if (PlayerPrefs.HasKey("rate_newgame"))
		{
			rate_newgame = PlayerPrefs.GetFloat("rate_newgame");
		}
		
		else
		{
			// Without a saved counter, openings are counted from 0.
			rate_newgame = 0;
		}
						
		
	}

	/// <summary>
	/// Advances the search each frame while cat_active is true: it counts both timers down, spawns
	/// a ball if the last roll matched, fires a ping when time_wave runs out, and places an entry
	/// once timein reaches 0. Time.deltaTime scales with Time.timeScale, so the menus that set it
	/// to 0 also freeze these timers.
	/// </summary>
	void Update()
	{
		// poketball is public and static, so other scripts may lower it; any value below 0 is set
		// back to 0 here once per frame.
		if (poketball <= 0)
		{
			poketball = 0;
		}
		
		if (cat_active)
		{
		
			timein -= Time.deltaTime;
			time_wave -= Time.deltaTime;
			
			// ball_roll holds the roll from the last ping, and a roll of exactly 7 drops one ball.
			// The chance per ping falls as the dog gets closer: 1 in 11 far, 1 in 18 near, 1 in 30
			// close. Rerolling ball_roll over 0 to 99 keeps the same roll from matching again.
			// poket_ball_spawn_active must be set true again before another ball can appear.
			if (ball_roll == 7 & poket_ball_spawn_active)
			{
				
				// These are float ranges, so x can land anywhere in -2.3 to 2.3 and y anywhere in
				// -2 to 3.3, ends included, always at z = 1.
				Instantiate (pball, new Vector3 (Random.Range(-2.3f, 2.3f), Random.Range(-2f, 3.3f), 1), Quaternion.identity);
					
				ball_roll = Random.Range(0,100);
				poket_ball_spawn_active = false;
			}
			
			
			
			// Once time_wave is at or below 0, the time_wave <= 19 and <= 10 tests below also
			// hold, so timein alone picks the band: 20 or more is far, 11 to under 20 is near, 1
			// to under 11 is close, and below 1 no ping fires. Each branch adds at least 1 to
			// time_wave, so while it has not dropped more than 1 below 0, only one branch fires
			// per frame.
			if (time_wave <= 0 & timein >= 20)
			{
				Instantiate (radar_effect, new Vector3 (2.11f, 6.23f, 2.6f), Quaternion.Euler(270, 0 , 0));
				ball_roll = Random.Range(0,11);
				// Each ping sets the clip before playing it, so the source plays ping whatever
				// clip it held before.
				gameObject.audio.clip = ping;
				gameObject.audio.Play ();
				daleko = true;
				sredne = false;
				blizko = false;
				nashel = false;
				
				// Far pings come 5 to 24 whole seconds apart. For example, at timein 40 an added
				// 12 brings the next ping when timein is about 28.
				time_wave += Random.Range (5, 25);
				
			}
			if(time_wave <= 0 & timein >= 11 & time_wave <= 19)
			{
				Instantiate (radar_effect, new Vector3 (2.11f, 6.23f, 2.6f), Quaternion.Euler(270, 0 , 0));
				ball_roll = Random.Range(0,18);
				gameObject.audio.clip = ping;
				gameObject.audio.Play();
				daleko = false;
				sredne = true;
				blizko = false;
				nashel = false;
				// Near pings push the appearance back by 0 to 7 whole seconds. For example, timein
				// 15 plus 6 gives 21, so the next ping falls back into the far band.
				timein += Random.Range(0,8);
				
				// Near pings come every 3 seconds.
				time_wave += 3;
				
			}
			
			if(time_wave <= 0 & timein >= 1 & time_wave <= 10)
			{
				Instantiate (radar_effect, new Vector3 (2.11f, 6.23f, 2.6f), Quaternion.Euler(270, 0 , 0));
				ball_roll = Random.Range(0,30);
				gameObject.audio.clip = ping;
				gameObject.audio.Play ();
				daleko = false;
				sredne = false;
				blizko = true;
				nashel = false;
				
				// Close pings come every second and add 0 or 1 to timein, so across each interval
				// timein drops by 1 or holds level and still works toward 0.
				timein += Random.Range(0,2);
				
				time_wave += 1;
				
			}
		}
		// Runs after the ping branches in the same frame. With no balls nothing is placed; 2 to 14
		// seconds go back on timein and cat_active stays true, so the countdown and pings go on.
		// For example, timein -0.01 plus 3 gives 2.99, which is in the close band.
		if (timein <= 0 & cat_active == true)
		{
			
			if (poketball >= 1)
			{
			
				// cats must hold at least one entry; the integer Random.Range then gives a valid
				// index from 0 to cats.Length - 1.
				n = Random.Range (0, cats.Length);
				
				// The stored index is 0-based, while the collection pages are numbered 1 to 12.
				PlayerPrefs.SetFloat ("cat_find", n);
				currect_cat = cats [n];
				
				Instantiate (currect_cat, new Vector3 (0, 0, 0.5f), Quaternion.identity);
				
				daleko = false;
				sredne = false;
				blizko = false;
				
				
				// nashel brings up the found message, and clearing cat_active stops both timers
				// and all pings.
				nashel = true;
				cat_active = false;
				// Prepares the next search: timein restarts at 30 to 89 whole seconds and the next
				// ping is pushed 10 seconds further out.
				timein = Random.Range (30, 90);
				time_wave += 10;
				
				
			}
			
			else
			{
				
				timein += Random.Range(2,15);
				
			}
			
		}
				
	}

	/// <summary>
	/// Draws the whole interface through IMGUI, which can run several times per frame, so every
	/// control is rebuilt and every flag rechecked on each call. Later calls draw over earlier
	/// ones, so the rating prompt and entry page, drawn last, sit on top of the grid.
	/// </summary>
	void OnGUI()
	{
		
		// Nothing is drawn in a pass where ball_script.caught_cat, menu_collection and
		// intro.start_intro are all true.
		if (ball_script.caught_cat == true & menu_collection == true & intro.start_intro == true)
		{
			
		}
		
		else
		{
			
		// GUI.skin is shared by every label and keeps its settings between passes, so each block
		// sets alignment, size and colour before it draws. Sizes follow screen width; at 720
		// pixels wide the counter uses 60 and the hints 45.
		GUI.skin.label.alignment = TextAnchor.UpperLeft;
		GUI.skin.label.fontSize = Screen.width / 12;
		GUI.skin.label.normal.textColor = Color.white;
		
		// Counter near the bottom right; at 720 by 1280 it starts at x 480, y about 1164.
		GUI.Label(new Rect(Screen.width / 1.5f, Screen.height / 1.1f, Screen.width / 5, 100), "x " + poketball);
		
		GUI.skin.label.fontSize = Screen.width / 16;
		
		// Reading the key on every pass picks up a language change made in the collection.
		if ( PlayerPrefs.HasKey("language"))
			{
				language_nomber = PlayerPrefs.GetFloat("language");
			}
			
			// Pings and appearances keep the three distance flags exclusive, so one distance hint
			// shows at a time, and before the first ping none is set.
			if(daleko)
			{
				
				if (language_nomber == 1)
				{
					GUI.Label(new Rect(Screen.width / 15f, Screen.height / 7f, Screen.width / 2f, Screen.height / 5f), "Продолжайте искать...");
				}
				else
				{
					GUI.Label(new Rect(Screen.width / 15f, Screen.height / 7f, Screen.width / 2f, Screen.height / 5f), "Keep search...");
				}
				
			}
			
			if(sredne)
			{
				
				if (language_nomber == 1)
				{
					GUI.Label(new Rect(Screen.width / 15f, Screen.height / 7f, Screen.width / 2f, Screen.height / 5f), "Собака где-то рядом...");
				}
				else
				{
					GUI.Label(new Rect(Screen.width / 15f, Screen.height / 7f, Screen.width / 2f, Screen.height / 5f), "Dog somewhere near...");
				}
				
			}
			
			if(blizko)
			{
				
				if (language_nomber == 1)
				{
					GUI.Label(new Rect(Screen.width / 15f, Screen.height / 7f, Screen.width / 2f, Screen.height / 5f), "Собака совсем близко...");
				}
				else
				{
					GUI.Label(new Rect(Screen.width / 15f, Screen.height / 7f, Screen.width / 2f, Screen.height / 5f), "Round the corner...");
				}
				
			}
			
			if(nashel)
			{
				
				if (language_nomber == 1)
				{
					GUI.Label(new Rect(Screen.width / 15f, Screen.height / 7f, Screen.width / 2f, Screen.height / 5f), "Вы встретили собаку");
				}
				else
				{
					GUI.Label(new Rect(Screen.width / 15f, Screen.height / 7f, Screen.width / 2.2f, Screen.height / 5f), "You met an dog");
				}
				
			}
			
			
			// Borderless button at the top left that opens the collection. A click does nothing
			// while intro.start_intro and ball_script.button_ball_press are both true.
			if (GUI.Button(new Rect(Screen.width / 15, Screen.height / 40, Screen.width / 3, 128), button3, GUIStyle.none))
			{
				
				if (intro.start_intro == true &ball_script.button_ball_press)
				{
					
				}
				
				else
				{
					
				// The block below reads this flag later in the same pass, so the collection draws
				// on the same pass as the click.
				menu_collection = true;
				
					// The rating prompt is decided when the collection opens. Once "rate_gp" is
					// saved by either prompt button, the prompt never shows again. Until then
					// every opening adds 1 to the saved rate_newgame. From the third opening on,
					// each one has a 1 in 4 chance, since rate_roll is 0 to 3.
					if ( PlayerPrefs.HasKey("rate_gp"))
					{
						rate_gp = false;
					}
					
					else
					{
						// One roll is drawn per opening. For example, on the second opening
						// rate_newgame becomes 2 and the prompt cannot show whatever the roll.
						int rate_roll = Random.Range(0,4);
						rate_newgame += 1;
						PlayerPrefs.SetFloat("rate_newgame", rate_newgame);
						if (rate_roll == 3 & rate_newgame >= 3)
						{
							rate_gp = true;
						}
						
						else
						{
							rate_gp = false;
						}
					}
				
				}
				
			}
			
			
			if(menu_collection)
			{
				
				// Set to 0 on every pass while the collection is open, so Update's timers stand
				// still. A button below that sets the scale to 1 holds only until the next pass
				// unless it also closes the collection.
				Time.timeScale = 0;
				
				
				
				GUI.skin.label.alignment = TextAnchor.UpperLeft;
				GUI.skin.label.fontSize = Screen.width / 12;
				GUI.skin.label.normal.textColor = Color.black;
				
				if ( PlayerPrefs.HasKey("language"))
				{
					language_nomber = PlayerPrefs.GetFloat("language");
				}
				
				// The full-screen background covers the game view before the title, count and grid
				// are drawn over it.
				GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), background);
				if (language_nomber == 1)
				{
				GUI.Label(new Rect(Screen.width / 10, Screen.height / 40, 500, 100), "Коллекция");
				}
				else
				{
					GUI.Label(new Rect(Screen.width / 10, Screen.height / 40, 500, 100), "Collection");
				}
				
				// Ball icon and count at the top right, drawn in black at the same w/12 size as
				// the title.
				GUI.DrawTexture(new Rect(Screen.width / 1.5f, Screen.height / 40 , Screen.width / 10, Screen.width / 10 ), ball_small);
				GUI.Label(new Rect(Screen.width / 1.27f, Screen.height / 40, 400, 100), "x " + poketball);
				
				// While an entry page is open the grid is skipped, so its slot buttons are neither
				// drawn nor clickable under the page.
				if (collection_cat)
				{
					
				}
				
				else
				{
				
				GUI.skin.label.alignment = TextAnchor.UpperCenter;
				
				// Twelve frames in four rows of three, each a square w/4 wide. At 720 by 1280 the
				// columns start at 72, about 282 and about 497, the rows at 128, about 341, about
				// 557 and about 776, and each frame is 180 square.
				GUI.DrawTexture(new Rect(Screen.width / 10f, Screen.height / 10f, Screen.width / 4, Screen.width / 4), ramka);
				GUI.DrawTexture(new Rect(Screen.width / 2.55f, Screen.height / 10f, Screen.width / 4, Screen.width / 4), ramka);
				GUI.DrawTexture(new Rect(Screen.width / 1.45f, Screen.height / 10f, Screen.width / 4, Screen.width / 4), ramka);
				
				GUI.DrawTexture(new Rect(Screen.width / 10f, Screen.height / 3.75f, Screen.width / 4, Screen.width / 4), ramka);
				GUI.DrawTexture(new Rect(Screen.width / 2.55f, Screen.height / 3.75f, Screen.width / 4, Screen.width / 4), ramka);
				GUI.DrawTexture(new Rect(Screen.width / 1.45f, Screen.height / 3.75f, Screen.width / 4, Screen.width / 4), ramka);
				
				GUI.DrawTexture(new Rect(Screen.width / 10f, Screen.height / 2.3f, Screen.width / 4, Screen.width / 4), ramka);
				GUI.DrawTexture(new Rect(Screen.width / 2.55f, Screen.height / 2.3f, Screen.width / 4, Screen.width / 4), ramka);
				GUI.DrawTexture(new Rect(Screen.width / 1.45f, Screen.height / 2.3f, Screen.width / 4, Screen.width / 4), ramka);
				
				GUI.DrawTexture(new Rect(Screen.width / 10f, Screen.height / 1.65f, Screen.width / 4, Screen.width / 4), ramka);
				GUI.DrawTexture(new Rect(Screen.width / 2.55f, Screen.height / 1.65f, Screen.width / 4, Screen.width / 4), ramka);
				GUI.DrawTexture(new Rect(Screen.width / 1.45f, Screen.height / 1.65f, Screen.width / 4, Screen.width / 4), ramka);
				
				
				// Each slot tests only whether its key exists; the stored value is not read, and
				// this class never writes these keys. With the key the picture becomes a
				// borderless button over the frame; without it nocat is drawn.
				if ( PlayerPrefs.HasKey("cat_save_01"))
				{
				
					if (GUI.Button(new Rect(Screen.width / 10f, Screen.height / 10f, Screen.width / 4, Screen.width / 4), cat01, GUIStyle.none))
					{
						// Clicking opens page 1 and raises reclam_rotator.reclam_on_easy; the
						// other eleven slots follow this pattern with their own number and
						// position.
						cat_collection = 1;
						collection_cat = true;	
						reclam_rotator.reclam_on_easy = true;
					}
				}
				
				else
				{
					
					GUI.DrawTexture(new Rect(Screen.width / 10f, Screen.height / 10f, Screen.width / 4, Screen.width / 4), nocat);
					
				}
				
				if ( PlayerPrefs.HasKey("cat_save_02"))
				{
				
					if (GUI.Button(new Rect(Screen.width / 2.55f, Screen.height / 10f, Screen.width / 4, Screen.width / 4), cat02, GUIStyle.none))
					{
						cat_collection = 2;
						collection_cat = true;	
						reclam_rotator.reclam_on_easy = true;
					}
				}
				
				else
				{
					
					GUI.DrawTexture(new Rect(Screen.width / 2.55f, Screen.height / 10f, Screen.width / 4, Screen.width / 4), nocat);
					
				}
				
				
				if ( PlayerPrefs.HasKey("cat_save_03"))
				{
				
					if (GUI.Button(new Rect(Screen.width / 1.45f, Screen.height / 10f, Screen.width / 4, Screen.width / 4), cat03, GUIStyle.none))
					{
						cat_collection = 3;
						collection_cat = true;	
						reclam_rotator.reclam_on_easy = true;
					}
				}
				
				else
				{
					
					GUI.DrawTexture(new Rect(Screen.width / 1.45f, Screen.height / 10f, Screen.width / 4, Screen.width / 4), nocat);
					
				}
				
				// Second row at y = h/3.75, slots 4 to 6.
				if ( PlayerPrefs.HasKey("cat_save_04"))
				{
				
					if (GUI.Button(new Rect(Screen.width / 10f, Screen.height / 3.75f, Screen.width / 4, Screen.width / 4), cat04, GUIStyle.none))
					{
						cat_collection = 4;
						collection_cat = true;	
						reclam_rotator.reclam_on_easy = true;
					}
				}
				
				else
				{
					
					GUI.DrawTexture(new Rect(Screen.width / 10f, Screen.height / 3.75f, Screen.width / 4, Screen.width / 4), nocat);
					
				}
				
				if ( PlayerPrefs.HasKey("cat_save_05"))
				{
				
					if (GUI.Button(new Rect(Screen.width / 2.55f, Screen.height / 3.75f, Screen.width / 4, Screen.width / 4), cat05, GUIStyle.none))
					{
						cat_collection = 5;
						collection_cat = true;
						reclam_rotator.reclam_on_easy = true;
					}
				}
				
				else
				{
					
					GUI.DrawTexture(new Rect(Screen.width / 2.55f, Screen.height / 3.75f, Screen.width / 4, Screen.width / 4), nocat);
					
				}
				
				if ( PlayerPrefs.HasKey("cat_save_06"))
				{
				
					if (GUI.Button(new Rect(Screen.width / 1.45f, Screen.height / 3.75f, Screen.width / 4, Screen.width / 4), cat06, GUIStyle.none))
					{
						cat_collection = 6;
						collection_cat = true;		
						reclam_rotator.reclam_on_easy = true;
					}
				}
				
				else
				{
					
					GUI.DrawTexture(new Rect(Screen.width / 1.45f, Screen.height / 3.75f, Screen.width / 4, Screen.width / 4), nocat);
					
				}
				
				// Third row at y = h/2.3, slots 7 to 9.
				if ( PlayerPrefs.HasKey("cat_save_07"))
				{
				
					if (GUI.Button(new Rect(Screen.width / 10f, Screen.height / 2.3f, Screen.width / 4, Screen.width / 4), cat07, GUIStyle.none))
					{
						cat_collection = 7;
						collection_cat = true;	
						reclam_rotator.reclam_on_easy = true;
					}
				}
				
				else
				{
					
					GUI.DrawTexture(new Rect(Screen.width / 10f, Screen.height / 2.3f, Screen.width / 4, Screen.width / 4), nocat);
					
				}
				
				if ( PlayerPrefs.HasKey("cat_save_08"))
				{
				
					if (GUI.Button(new Rect(Screen.width / 2.55f, Screen.height / 2.3f, Screen.width / 4, Screen.width / 4), cat08, GUIStyle.none))
					{
						cat_collection = 8;
						collection_cat = true;		
						reclam_rotator.reclam_on_easy = true;
					}
				}
				
				else
				{
					
					GUI.DrawTexture(new Rect(Screen.width / 2.55f, Screen.height / 2.3f, Screen.width / 4, Screen.width / 4), nocat);
					
				}
				
				if ( PlayerPrefs.HasKey("cat_save_09"))
				{
				
					if (GUI.Button(new Rect(Screen.width / 1.45f, Screen.height / 2.3f, Screen.width / 4, Screen.width / 4), cat09, GUIStyle.none))
					{
						cat_collection = 9;
						collection_cat = true;		
						reclam_rotator.reclam_on_easy = true;
					}
				}
				
				else
				{
					
					GUI.DrawTexture(new Rect(Screen.width / 1.45f, Screen.height / 2.3f, Screen.width / 4, Screen.width / 4), nocat);
					
				}
				
				// Fourth row at y = h/1.65, slots 10 to 12.
				if ( PlayerPrefs.HasKey("cat_save_10"))
				{
				
					if (GUI.Button(new Rect(Screen.width / 10f, Screen.height / 1.65f, Screen.width / 4, Screen.width / 4), cat10, GUIStyle.none))
					{
						cat_collection = 10;
						collection_cat = true;	
						reclam_rotator.reclam_on_easy = true;
					}
				}
				
				else
				{
					
					GUI.DrawTexture(new Rect(Screen.width / 10f, Screen.height / 1.65f, Screen.width / 4, Screen.width / 4), nocat);
					
				}
				
				if ( PlayerPrefs.HasKey("cat_save_11"))
				{
				
					if (GUI.Button(new Rect(Screen.width / 2.55f, Screen.height / 1.65f, Screen.width / 4, Screen.width / 4), cat11, GUIStyle.none))
					{
						cat_collection = 11;
						collection_cat = true;	
						reclam_rotator.reclam_on_easy = true;
					}
				}
				
				else
				{
					
					GUI.DrawTexture(new Rect(Screen.width / 2.55f, Screen.height / 1.65f, Screen.width / 4, Screen.width / 4), nocat);
					
				}
				
				if ( PlayerPrefs.HasKey("cat_save_12"))
				{
				
					if (GUI.Button(new Rect(Screen.width / 1.45f, Screen.height / 1.65f, Screen.width / 4, Screen.width / 4), cat12, GUIStyle.none))
					{
						cat_collection = 12;
						collection_cat = true;		
						reclam_rotator.reclam_on_easy = true;
					}
				}
				
				else
				{
					
					GUI.DrawTexture(new Rect(Screen.width / 1.45f, Screen.height / 1.65f, Screen.width / 4, Screen.width / 4), nocat);
					
				}
				
				}
				
				
				
				
				
				
				
				
				
				
				// With Russian selected, button6 switches to English (0); otherwise button7
				// switches to Russian (1). The choice is saved at once, but labels already drawn
				// in this pass keep the old language until the next pass.
				if (language_nomber == 1)
				{
				if (GUI.Button(new Rect(Screen.width / 10, Screen.height / 1.25f, Screen.width / 4, 128), button6, GUIStyle.none))
				{
					PlayerPrefs.SetFloat("language", 0);
					language_nomber = 0;
					reclam_rotator.reclam_on_easy = true;
				}
				}
			
			
				else
				{
					if (GUI.Button(new Rect(Screen.width / 10, Screen.height / 1.25f, Screen.width / 4, 128), button7, GUIStyle.none))
					{
						PlayerPrefs.SetFloat("language", 1);
						language_nomber = 1;
						reclam_rotator.reclam_on_easy = true;
					}
				}
				
				
				// Only raises reclam_rotator.reclam_money_on; this class does nothing else with
				// that flag.
				if (GUI.Button(new Rect(Screen.width / 2.55f, Screen.height / 1.25f, Screen.width / 4, 128), button5, GUIStyle.none))
				{
					reclam_rotator.reclam_money_on = true;
				}
				
				// This is the only place that clears menu_collection. It also closes the rating
				// prompt and the dog page, whose blocks below would pause the game again, and
				// restores the time scale.
				if (GUI.Button(new Rect(Screen.width / 1.45f, Screen.height / 1.25f, Screen.width / 4, 128), button8, GUIStyle.none))
				{
					
					Time.timeScale = 1;
					menu_collection = false;
					rate_gp = false;
					collection_cat = false;
					// Closing raises reclam_on_hard, while slot clicks, page closes and the
					// language toggle raise reclam_on_easy.
					reclam_rotator.reclam_on_hard = true;
				}
				
				
			
			
			// Rating prompt, drawn only inside the open collection and over the grid; it sets the
			// time scale to 0 on each pass it shows.
			if(rate_gp)
			{
			Time.timeScale = 0;
			
				GUI.skin.label.alignment = TextAnchor.UpperCenter;
				// The padding of 10 on each side is set on every pass while the prompt shows, and
				// only the two prompt buttons set it back to 0.
				GUI.skin.label.padding.left = 10;
				GUI.skin.label.padding.right = 10;
				GUI.skin.label.padding.top = 10;
				GUI.skin.label.padding.bottom = 10;
				GUI.skin.label.fontSize = Screen.width / 17;
				GUI.skin.label.normal.textColor = Color.white;
				
				if ( PlayerPrefs.HasKey("language"))
				{
					language_nomber = PlayerPrefs.GetFloat("language");
				}
				
			// Centred panel: x = w/2 - (w/1.5)/2 = w/6, width 2w/3. At 720 wide that is x 120,
			// width 480; Screen.width/2 is integer division and the other terms are float.
			GUI.DrawTexture(new Rect(Screen.width/2 -Screen.width/1.5f / 2, Screen.height/2 - Screen.height/2 / 2.1f, Screen.width/1.5f, Screen.height/2.3f), transparent);
			if (language_nomber == 1)
			{
				GUI.Label(new Rect(Screen.width/2 -Screen.width/1.5f / 2, Screen.height/2 - Screen.height/2 / 2.2f, Screen.width/1.5f, Screen.height/2), "Вам понравилось? Оцените игру в Google Play");
			}
			else
			{
				GUI.Label(new Rect(Screen.width/2 -Screen.width/1.5f / 2, Screen.height/2 - Screen.height/2 / 2.2f, Screen.width/1.5f, Screen.height/2), "Did you like it? Rate this game on Google Play");
			}

			// The rate button opens the store page through Application.OpenURL and saves
			// "rate_gp", so later openings never roll the prompt again.
			if (GUI.Button(new Rect(Screen.width/4, Screen.height/2.5f, Screen.width/2, Screen.width/4), button1, GUIStyle.none))
			{
				
				Time.timeScale = 1;
				Application.OpenURL("market://details?id=com.example.app");
				PlayerPrefs.SetFloat("rate_gp", 1);
				GUI.skin.label.padding.left = 0;
				GUI.skin.label.padding.right = 0;
				GUI.skin.label.padding.top = 0;
				GUI.skin.label.padding.bottom = 0;
				rate_gp = false;
			}

			// Decline button in the current language. It also saves "rate_gp", so either answer
			// ends the prompt for good.
			if (language_nomber == 1)
			{
				if (GUI.Button(new Rect(Screen.width/4, Screen.height/1.9f, Screen.width/2, Screen.width/4), button_no_ru, GUIStyle.none))
					{
					
						Time.timeScale = 1;
						PlayerPrefs.SetFloat("rate_gp", 1);
						GUI.skin.label.padding.left = 0;
						GUI.skin.label.padding.right = 0;
						GUI.skin.label.padding.top = 0;
						GUI.skin.label.padding.bottom = 0;
						rate_gp = false;
					}
			}

			else
			{
				if (GUI.Button(new Rect(Screen.width/4, Screen.height/1.9f, Screen.width/2, Screen.width/4), button_no, GUIStyle.none))
					{
					
						Time.timeScale = 1;
						PlayerPrefs.SetFloat("rate_gp", 1);
						GUI.skin.label.padding.left = 0;
						GUI.skin.label.padding.right = 0;
						GUI.skin.label.padding.top = 0;
						GUI.skin.label.padding.bottom = 0;
						rate_gp = false;
					}
			}



			}
			
			
			// Entry page for cat_collection, drawn over the skipped grid. Its close button clears
			// only collection_cat and leaves the collection open, so the menu block pauses time
			// again on the next pass.
			if(collection_cat)
			{
			Time.timeScale = 0;
			
				GUI.skin.label.alignment = TextAnchor.UpperCenter;
				GUI.skin.label.fontSize = Screen.width / 12;
				GUI.skin.label.normal.textColor = Color.white;
				
				
				if ( PlayerPrefs.HasKey("language"))
				{
					language_nomber = PlayerPrefs.GetFloat("language");
				}
			
			// Every page shares this layout: a picture w/2 square at (w/4, h/8), the name at font
			// w/15, the description at font w/23 and a close button at (w/4, h/1.5). At 720 by
			// 1280 the picture is 360 square at (180, 160) and the button starts near y 853.
			if(cat_collection == 1)
			{
				Time.timeScale = 0;
				GUI.DrawTexture(new Rect(Screen.width / 4, Screen.height / 8, Screen.width / 2, Screen.width / 2), cat01);
				
				GUI.skin.label.fontSize = Screen.width / 15;
				if (language_nomber == 1)
				{
					// Name strip h/18 high with x = w/6 and width 2w/3, centred like the rating
					// panel; at 720 wide, x 120 and width 480.
					GUI.Label(new Rect(Screen.width/2 -Screen.width/1.5f / 2, Screen.height/2.3f, Screen.width/1.5f, Screen.height/18), "Мохнатый Ляпис");
				}
				else
				{
					GUI.Label(new Rect(Screen.width/2 -Screen.width/1.5f / 2, Screen.height/2.3f, Screen.width/1.5f, Screen.height/18), "Olden Lapis");
				}
				
				GUI.skin.label.fontSize = Screen.width / 23;
				if (language_nomber == 1)
				{
					// Description box with x = w/2 - (w/1.3)/2 and height equal to its width; at
					// 720 wide it is about 554 wide, starting near x 83.
					GUI.Label(new Rect(Screen.width/2 -Screen.width/1.3f / 2, Screen.height/2.05f, Screen.width/1.3f, Screen.width/1.3f), "Старина Ляпис добрый и безобидный пес, он станет вам верным другом и подарит много тепла и радости.");
				}
				else
				{
					GUI.Label(new Rect(Screen.width/2 -Screen.width/1.3f / 2, Screen.height/2.05f, Screen.width/1.3f, Screen.width/1.3f), "Olden Lapis kind and innocent dog, he will become your faithful friend and will bring a lot of warmth and joy.");
				}
				
				// Closing the page sets the time scale to 1 and raises reclam_on_easy; the
				// collection stays open behind it.
				if (GUI.Button(new Rect(Screen.width / 4, Screen.height / 1.5f, Screen.width / 2, Screen.width / 2), button1, GUIStyle.none))
				{
					
					Time.timeScale = 1;
					reclam_rotator.reclam_on_easy = true;
					collection_cat = false;
					
				}
				
			}
			
			// cat_collection is a float, but it only holds the whole numbers 1 to 12 that the grid
			// assigns, so these equality tests match exactly.
			if(cat_collection == 2)
			{
				GUI.DrawTexture(new Rect(Screen.width / 4, Screen.height / 8, Screen.width / 2, Screen.width / 2), cat02);
				
				GUI.skin.label.fontSize = Screen.width / 15;
				if (language_nomber == 1)
				{
					GUI.Label(new Rect(Screen.width/2 -Screen.width/1.5f / 2, Screen.height/2.3f, Screen.width/1.5f, Screen.height/18), "Джуниор");
				}
				else
				{
					GUI.Label(new Rect(Screen.width/2 -Screen.width/1.5f / 2, Screen.height/2.3f, Screen.width/1.5f, Screen.height/18), "Junior");
				}
				
				GUI.skin.label.fontSize = Screen.width / 23;
				if (language_nomber == 1)
				{
					GUI.Label(new Rect(Screen.width/2 -Screen.width/1.3f / 2, Screen.height/2.05f, Screen.width/1.3f, Screen.width/1.3f), "Вам щенок принес цветок! Маленький Джуниор - очаровательное существо, способное поразить кого угодно. Его лучшие друзья - маленькие котята.");
				}
				else
				{
					GUI.Label(new Rect(Screen.width/2 -Screen.width/1.3f / 2, Screen.height/2.05f, Screen.width/1.3f, Screen.width/1.3f), "Puppy you brought a flower! Little Junior - a charming creature that can hit anyone. His best friends - little kittens.");
				}
				
				if (GUI.Button(new Rect(Screen.width / 4, Screen.height / 1.5f, Screen.width / 2, Screen.width / 2), button1, GUIStyle.none))
				{
					Time.timeScale = 1;
					reclam_rotator.reclam_on_easy = true;
					collection_cat = false;
				}
				
			}
			
			if(cat_collection == 3)
			{
				GUI.DrawTexture(new Rect(Screen.width / 4, Screen.height / 8, Screen.width / 2, Screen.width / 2), cat03);
				
				GUI.skin.label.fontSize = Screen.width / 15;
				if (language_nomber == 1)
				{
					GUI.Label(new Rect(Screen.width/2 -Screen.width/1.5f / 2, Screen.height/2.3f, Screen.width/1.5f, Screen.height/18), "Сторож Бэн");
				}
				else
				{
					GUI.Label(new Rect(Screen.width/2 -Screen.width/1.5f / 2, Screen.height/2.3f, Screen.width/1.5f, Screen.height/18), "Caretaker Ben");
				}
				
				GUI.skin.label.fontSize = Screen.width / 23;
				if (language_nomber == 1)
				{
					GUI.Label(new Rect(Screen.width/2 -Screen.width/1.3f / 2, Screen.height/2.05f, Screen.width/1.3f, Screen.width/1.3f), "Охранять дом - древняя собачья работа. Своим строгим и пронзительным взглядом Бэн, кажется, просматривает вас насквозь. И если вы вор, вам лучше пройти мимо.");
				}
				else
				{
					GUI.Label(new Rect(Screen.width/2 -Screen.width/1.3f / 2, Screen.height/2.05f, Screen.width/1.3f, Screen.width/1.3f), "Protect the house - an ancient dog work. Strict and piercing eyes of Ben, browse through you. And if you are a thief, you better pass.");
				}
				
				if (GUI.Button(new Rect(Screen.width / 4, Screen.height / 1.5f, Screen.width / 2, Screen.width / 2), button1, GUIStyle.none))
				{
					
					Time.timeScale = 1;
					reclam_rotator.reclam_on_easy = true;
					collection_cat = false;
				}
				
			}
			
			if(cat_collection == 4)
			{
				GUI.DrawTexture(new Rect(Screen.width / 4, Screen.height / 8, Screen.width / 2, Screen.width / 2), cat04);
				
				GUI.skin.label.fontSize = Screen.width / 15;
				if (language_nomber == 1)
				{
					GUI.Label(new Rect(Screen.width/2 -Screen.width/1.5f / 2, Screen.height/2.3f, Screen.width/1.5f, Screen.height/18), "Ручная собачка");
				}
				else
				{
					GUI.Label(new Rect(Screen.width/2 -Screen.width/1.5f / 2, Screen.height/2.3f, Screen.width/1.5f, Screen.height/18), "Hand dog");
				}
				
				GUI.skin.label.fontSize = Screen.width / 23;
				if (language_nomber == 1)
				{
					GUI.Label(new Rect(Screen.width/2 -Screen.width/1.3f / 2, Screen.height/2.05f, Screen.width/1.3f, Screen.width/1.3f), "Маленькая ручная собачка - ей делают прически, носят на руках, одевают в разнообразную одежду. Счастлива ли она от такой любви? - спорный вопрос, который, впрочем, мало волнует гламурную хозяйку.");
				}
				else
				{
					GUI.Label(new Rect(Screen.width/2 -Screen.width/1.3f / 2, Screen.height/2.05f, Screen.width/1.3f, Screen.width/1.3f), "Little handmade dog - her make hair, worn on the hand, dressed in a variety of clothes. Is she happy from such love? - A controversial issue, which, however, a small worried about the glamorous hostess.");
				}
				
				if (GUI.Button(new Rect(Screen.width / 4, Screen.height / 1.5f, Screen.width / 2, Screen.width / 2), button1, GUIStyle.none))
				{
					
					Time.timeScale = 1;
					reclam_rotator.reclam_on_easy = true;
					collection_cat = false;
				}
				
			}
			
			if(cat_collection == 5)
			{
				GUI.DrawTexture(new Rect(Screen.width / 4, Screen.height / 8, Screen.width / 2, Screen.width / 2), cat05);
				
				GUI.skin.label.fontSize = Screen.width / 15;
				if (language_nomber == 1)
				{
					GUI.Label(new Rect(Screen.width/2 -Screen.width/1.5f / 2, Screen.height/2.3f, Screen.width/1.5f, Screen.height/18), "Алексеич");
				}
				else
				{
					GUI.Label(new Rect(Screen.width/2 -Screen.width/1.5f / 2, Screen.height/2.3f, Screen.width/1.5f, Screen.height/18), "Alexeitch");
				}
				
				GUI.skin.label.fontSize = Screen.width / 23;
				if (language_nomber == 1)
				{
					GUI.Label(new Rect(Screen.width/2 -Screen.width/1.3f / 2, Screen.height/2.05f, Screen.width/1.3f, Screen.width/1.3f), "Превосходная интелектуальная дрессировка сделала из этого пса настоящего ученого. Приходится даже носить очки, чтобы соответствовать такому высокому статусу. Алексеич слегкостью посчитает, сколько кусков колбасы нарежет хозяин.");
				}
				else
				{
					GUI.Label(new Rect(Screen.width/2 -Screen.width/1.3f / 2, Screen.height/2.05f, Screen.width/1.3f, Screen.width/1.3f), "Outstanding Intellectual training has made this dog a real scientist. We have even wear glasses to match such high status. Alexeitch easily count how many pieces of sausage cut host.");
				}
				
				
				if (GUI.Button(new Rect(Screen.width / 4, Screen.height / 1.5f, Screen.width / 2, Screen.width / 2), button1, GUIStyle.none))
				{
					
					Time.timeScale = 1;
					reclam_rotator.reclam_on_easy = true;
					collection_cat = false;
				}
				
			}
			
			if(cat_collection == 6)
			{
				GUI.DrawTexture(new Rect(Screen.width / 4, Screen.height / 8, Screen.width / 2, Screen.width / 2), cat06);
				
				GUI.skin.label.fontSize = Screen.width / 15;
				if (language_nomber == 1)
				{
					GUI.Label(new Rect(Screen.width/2 -Screen.width/1.5f / 2, Screen.height/2.3f, Screen.width/1.5f, Screen.height/18), "Рональд");
				}
				else
				{
					GUI.Label(new Rect(Screen.width/2 -Screen.width/1.5f / 2, Screen.height/2.3f, Screen.width/1.5f, Screen.height/18), "Ronald");
				}
				
				GUI.skin.label.fontSize = Screen.width / 23;
				if (language_nomber == 1)
				{
					GUI.Label(new Rect(Screen.width/2 -Screen.width/1.3f / 2, Screen.height/2.05f, Screen.width/1.3f, Screen.width/1.3f), "За его породистой внешностью скрывается его простая душа. Любимые занятия Рональда заключаются в охоте на кошек и поиски косточки. К сожалению хозяева не разделяют его увлечений и частенько посещают с ним собачьи выставки.");
				}
				else
				{
					GUI.Label(new Rect(Screen.width/2 -Screen.width/1.3f / 2, Screen.height/2.05f, Screen.width/1.3f, Screen.width/1.3f), "For his thoroughbred appearance hides his simple soul. Favorite activities Ronald are in the hunt for cats and finding bones. Unfortunately, the owners do not share his enthusiasm, and often visited with him a dog show.");
				}
				
				if (GUI.Button(new Rect(Screen.width / 4, Screen.height / 1.5f, Screen.width / 2, Screen.width / 2), button1, GUIStyle.none))
				{
					
					Time.timeScale = 1;
					reclam_rotator.reclam_on_easy = true;
					collection_cat = false;
				}
				
			}
			
			if(cat_collection == 7)
			{
				GUI.DrawTexture(new Rect(Screen.width / 4, Screen.height / 8, Screen.width / 2, Screen.width / 2), cat07);
				
				GUI.skin.label.fontSize = Screen.width / 15;
				if (language_nomber == 1)
				{
					GUI.Label(new Rect(Screen.width/2 -Screen.width/1.5f / 2, Screen.height/2.3f, Screen.width/1.5f, Screen.height/18), "Шарманка");
				}
				else
				{
					GUI.Label(new Rect(Screen.width/2 -Screen.width/1.5f / 2, Screen.height/2.3f, Screen.width/1.5f, Screen.height/18), "Sharmanka");
				}
				
				GUI.skin.label.fontSize = Screen.width / 23;
				if (language_nomber == 1)
				{
					GUI.Label(new Rect(Screen.width/2 -Screen.width/1.3f / 2, Screen.height/2.05f, Screen.width/1.3f, Screen.width/1.3f), "Шарманка - маленька такса, и её любопытству нет предела. Натворив шалостей пользуется своим главным оружием - невинным и очаровательным взглядом.");
				}
				else
				{
					GUI.Label(new Rect(Screen.width/2 -Screen.width/1.3f / 2, Screen.height/2.05f, Screen.width/1.3f, Screen.width/1.3f), "Sharmanka - a small dog, and her curiosity has no limits. Have done mischief enjoyed his main weapon - an innocent look.");
				}
				
				
				if (GUI.Button(new Rect(Screen.width / 4, Screen.height / 1.5f, Screen.width / 2, Screen.width / 2), button1, GUIStyle.none))
				{
					
					Time.timeScale = 1;
					reclam_rotator.reclam_on_easy = true;
					collection_cat = false;
				}
				
			}
			
			if(cat_collection == 8)
			{
				GUI.DrawTexture(new Rect(Screen.width / 4, Screen.height / 8, Screen.width / 2, Screen.width / 2), cat08);
				
				GUI.skin.label.fontSize = Screen.width / 15;
				if (language_nomber == 1)
				{
					GUI.Label(new Rect(Screen.width/2 -Screen.width/1.5f / 2, Screen.height/2.3f, Screen.width/1.5f, Screen.height/18), "Лэсси");
				}
				else
				{
					GUI.Label(new Rect(Screen.width/2 -Screen.width/1.5f / 2, Screen.height/2.3f, Screen.width/1.5f, Screen.height/18), "Lassie");
				}
				
				GUI.skin.label.fontSize = Screen.width / 23;
				if (language_nomber == 1)
				{
					GUI.Label(new Rect(Screen.width/2 -Screen.width/1.3f / 2, Screen.height/2.05f, Screen.width/1.3f, Screen.width/1.3f), "Лесси - благородная и верная собака. Очень привязана к хозяину и жизни без него не представляет.");
				}
				else
				{
					GUI.Label(new Rect(Screen.width/2 -Screen.width/1.3f / 2, Screen.height/2.05f, Screen.width/1.3f, Screen.width/1.3f), "Lassie - a noble and faithful dog. Very attached to his master, and life is not without it.");
				}
				
				if (GUI.Button(new Rect(Screen.width / 4, Screen.height / 1.5f, Screen.width / 2, Screen.width / 2), button1, GUIStyle.none))
				{
					
					Time.timeScale = 1;
					reclam_rotator.reclam_on_easy = true;
					collection_cat = false;
				}
				
			}
			
			if(cat_collection == 9)
			{
				GUI.DrawTexture(new Rect(Screen.width / 4, Screen.height / 8, Screen.width / 2, Screen.width / 2), cat09);
				
				GUI.skin.label.fontSize = Screen.width / 15;
				if (language_nomber == 1)
				{
					GUI.Label(new Rect(Screen.width/2 -Screen.width/1.5f / 2, Screen.height/2.3f, Screen.width/1.5f, Screen.height/18), "Бэрни");
				}
				else
				{
					GUI.Label(new Rect(Screen.width/2 -Screen.width/1.5f / 2, Screen.height/2.3f, Screen.width/1.5f, Screen.height/18), "Bernie");
				}
				
				GUI.skin.label.fontSize = Screen.width / 23;
				if (language_nomber == 1)
				{
					GUI.Label(new Rect(Screen.width/2 -Screen.width/1.3f / 2, Screen.height/2.05f, Screen.width/1.3f, Screen.width/1.3f), "Поосторожней тут! с Бэрни шутки плохи. Прирожденный охотник и опытнейший котолов знает толк в своем деле. Если вы не его хозяин то последствия встречи с ним могут быть серьезными.");
				}
				else
				{
					GUI.Label(new Rect(Screen.width/2 -Screen.width/1.3f / 2, Screen.height/2.05f, Screen.width/1.3f, Screen.width/1.3f), "Be careful here! Bernie with bad jokes. A born hunter and experienced hunter on cats knows a lot about the business. If you are not the owner of the consequences of his meeting with them can be serious.");
				}
				
				if (GUI.Button(new Rect(Screen.width / 4, Screen.height / 1.5f, Screen.width / 2, Screen.width / 2), button1, GUIStyle.none))
				{
					
					Time.timeScale = 1;
					reclam_rotator.reclam_on_easy = true;
					collection_cat = false;
				}
				
			}
			
			if(cat_collection == 10)
			{
				GUI.DrawTexture(new Rect(Screen.width / 4, Screen.height / 8, Screen.width / 2, Screen.width / 2), cat10);
				
				GUI.skin.label.fontSize = Screen.width / 15;
				if (language_nomber == 1)
				{
					GUI.Label(new Rect(Screen.width/2 -Screen.width/1.5f / 2, Screen.height/2.3f, Screen.width/1.5f, Screen.height/18), "Мопси");
				}
				else
				{
					GUI.Label(new Rect(Screen.width/2 -Screen.width/1.5f / 2, Screen.height/2.3f, Screen.width/1.5f, Screen.height/18), "Pug-dog");
				}
				
				GUI.skin.label.fontSize = Screen.width / 23;
				if (language_nomber == 1)
				{
					GUI.Label(new Rect(Screen.width/2 -Screen.width/1.3f / 2, Screen.height/2.05f, Screen.width/1.3f, Screen.width/1.3f), "Мопси привязчивая, смышленая и ласковая комнатная собачка, ведет себя довольно спокойно, но бывает ревнивой и недоверчивой. Сторож из него плохой, хотя к посторонним относится настороженно.");
				}
				else
				{
					GUI.Label(new Rect(Screen.width/2 -Screen.width/1.3f / 2, Screen.height/2.05f, Screen.width/1.3f, Screen.width/1.3f), "Pugs are affectionate, intelligent and affectionate lapdog, behaves quite quietly, but sometimes jealous and distrustful. The watchman of it bad, although to outsiders wary.");
				}
				
				if (GUI.Button(new Rect(Screen.width / 4, Screen.height / 1.5f, Screen.width / 2, Screen.width / 2), button1, GUIStyle.none))
				{
					
					Time.timeScale = 1;
					reclam_rotator.reclam_on_easy = true;
					collection_cat = false;
				}
				
			}
			
			if(cat_collection == 11)
			{
				GUI.DrawTexture(new Rect(Screen.width / 4, Screen.height / 8, Screen.width / 2, Screen.width / 2), cat11);
				
				GUI.skin.label.fontSize = Screen.width / 15;
				if (language_nomber == 1)
				{
					GUI.Label(new Rect(Screen.width/2 -Screen.width/1.5f / 2, Screen.height/2.3f, Screen.width/1.5f, Screen.height/18), "Рэкс");
				}
				else
				{
					GUI.Label(new Rect(Screen.width/2 -Screen.width/1.5f / 2, Screen.height/2.3f, Screen.width/1.5f, Screen.height/18), "Rex");
				}
				
				GUI.skin.label.fontSize = Screen.width / 23;
				if (language_nomber == 1)
				{
					GUI.Label(new Rect(Screen.width/2 -Screen.width/1.3f / 2, Screen.height/2.05f, Screen.width/1.3f, Screen.width/1.3f), "Старый Рэкс давно вышел на пенсию, но продолжает верно служить своему хозяину.");
				}
				else
				{
					GUI.Label(new Rect(Screen.width/2 -Screen.width/1.3f / 2, Screen.height/2.05f, Screen.width/1.3f, Screen.width/1.3f), "Old Rex has long retired, but continues to faithfully serve his master.");
				}
				
				if (GUI.Button(new Rect(Screen.width / 4, Screen.height / 1.5f, Screen.width / 2, Screen.width / 2), button1, GUIStyle.none))
				{
					
					Time.timeScale = 1;
					reclam_rotator.reclam_on_easy = true;
					collection_cat = false;
				}
				
			}
			
			if(cat_collection == 12)
			{
				// Page 12 uses cat12, the same picture as grid slot 12, matching the slot-to-page
				// numbering of the other pages.
				GUI.DrawTexture(new Rect(Screen.width / 4, Screen.height / 8, Screen.width / 2, Screen.width / 2), cat12);
				
				GUI.skin.label.fontSize = Screen.width / 15;
				if (language_nomber == 1)
				{
					GUI.Label(new Rect(Screen.width/2 -Screen.width/1.5f / 2, Screen.height/2.3f, Screen.width/1.5f, Screen.height/18), "Непослушная Сьюзи");
				}
				else
				{
					GUI.Label(new Rect(Screen.width/2 -Screen.width/1.5f / 2, Screen.height/2.3f, Screen.width/1.5f, Screen.height/18), "Naughty Susie");
				}
				
				GUI.skin.label.fontSize = Screen.width / 23;
				if (language_nomber == 1)
				{
					GUI.Label(new Rect(Screen.width/2 -Screen.width/1.3f / 2, Screen.height/2.05f, Screen.width/1.3f, Screen.width/1.3f), "В этой крохотной собачке скрывается на столько много энергии, что она просто не может усидеть на месте. Из за своей глупости часто попадает в различные переделки.");
				}
				else
				{
					GUI.Label(new Rect(Screen.width/2 -Screen.width/1.3f / 2, Screen.height/2.05f, Screen.width/1.3f, Screen.width/1.3f), "In this tiny dog hiding in so much energy that it just can not sit still. Because of their stupidity often gets into various alterations.");
				}
				
				// As on the other pages, this close raises reclam_rotator.reclam_on_easy, the same
				// flag a slot click raises.
				if (GUI.Button(new Rect(Screen.width / 4, Screen.height / 1.5f, Screen.width / 2, Screen.width / 2), button1, GUIStyle.none))
				{
					
					Time.timeScale = 1;
					reclam_rotator.reclam_on_easy = true;
					collection_cat = false;
				}
				
			}
			
			
			}
			
			}
			
		}
	}
}
