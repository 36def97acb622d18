/*
 * Runs a timed loading screen for a popup. About once a second an invoked tick raises timer and
 * picks matching male and female sprite frames, while Update turns the count into a loading frame
 * and a progress-bar width on every frame. OnEnable and OnDisable both rewind timer to 0 and reset
 * the bar, frames and buttons, so each showing starts from an empty bar. When timer reaches 12 the
 * bar is full and the active button replaces the inactive one.
 */
using UnityEngine;

public class NewGamePopUpScript : MonoBehaviour {

	/// <summary>
	/// Two button objects shown one at a time: btnDeactive until loading completes, btnActive
	/// after.
	/// </summary>
	public GameObject btnActive,btnDeactive;	
	public GameObject progressbar;

	/// <summary>
	/// loadings, spriteAnimationObjects and femalespriteAnimationObjects are indexed 0 to 11
	/// throughout, so each needs at least twelve entries.
	/// </summary>
	public GameObject[] loadings;
	public GameObject[] spriteAnimationObjects;
	public GameObject[] femalespriteAnimationObjects;
	
	/// <summary>
	/// Seconds counted since the last enable or disable; read by Update each frame and raised by
	/// newgameTimer.
	/// </summary>
	int timer = 0;
	
	void Start()
	{
		// The first tick comes one second after Start and then once per second; Start runs only
		// once per component, so the repeating call is set up a single time.
		InvokeRepeating ("newgameTimer", 1f, 1f);
	}
	
	void newgameTimer()
	{
		// The increment comes before the checks, so a tick sees 1 or more: tick 1 keeps frame 0,
		// tick 2 shows frame 1 and so on up to tick 11 showing frame 10, and from 12 on frame 11
		// stays.
		timer++;
		
		if(timer == 0 )
		{
			for(int i = 0 ; i < 12 ; i++)
			{
				// Male and female frames move in step; clearing all twelve before lighting one
				// keeps a single frame visible in each set.
				spriteAnimationObjects[i].SetActive (false);	
				femalespriteAnimationObjects[i].SetActive (false);	
			}
			spriteAnimationObjects[0].SetActive (true);	
			femalespriteAnimationObjects[0].SetActive (true);	
		}
		if(timer == 1 )
		{
			for(int i = 0 ; i < 12 ; i++)
			{
				spriteAnimationObjects[i].SetActive (false);	
				femalespriteAnimationObjects[i].SetActive (false);	
			}
			spriteAnimationObjects[0].SetActive (true);	
			femalespriteAnimationObjects[0].SetActive (true);	
		}
		if(timer == 2 )
		{
			for(int i = 0 ; i < 12 ; i++)
			{
				spriteAnimationObjects[i].SetActive (false);	
				femalespriteAnimationObjects[i].SetActive (false);	
			}
			spriteAnimationObjects[1].SetActive (true);	
			femalespriteAnimationObjects[1].SetActive (true);	
		}
		if(timer == 3 )
		{
			for(int i = 0 ; i < 12 ; i++)
			{
				spriteAnimationObjects[i].SetActive (false);	
				femalespriteAnimationObjects[i].SetActive (false);	
			}
			spriteAnimationObjects[2].SetActive (true);	
			femalespriteAnimationObjects[2].SetActive (true);	
		}
		if(timer == 4 )
		{
			for(int i = 0 ; i < 12 ; i++)
			{
				spriteAnimationObjects[i].SetActive (false);	
				femalespriteAnimationObjects[i].SetActive (false);	
			}
			spriteAnimationObjects[3].SetActive (true);	
			femalespriteAnimationObjects[3].SetActive (true);	
		}
		if(timer == 5 )
		{
			for(int i = 0 ; i < 12 ; i++)
			{
				spriteAnimationObjects[i].SetActive (false);	
				femalespriteAnimationObjects[i].SetActive (false);	
			}
			spriteAnimationObjects[4].SetActive (true);	
			femalespriteAnimationObjects[4].SetActive (true);	
		}
		if(timer == 6 )
		{
			for(int i = 0 ; i < 12 ; i++)
			{
				spriteAnimationObjects[i].SetActive (false);	
				femalespriteAnimationObjects[i].SetActive (false);	
			}
			spriteAnimationObjects[5].SetActive (true);	
			femalespriteAnimationObjects[5].SetActive (true);	
		}
		if(timer == 7 )
		{
			for(int i = 0 ; i < 12 ; i++)
			{
				spriteAnimationObjects[i].SetActive (false);	
				femalespriteAnimationObjects[i].SetActive (false);	
			}
			spriteAnimationObjects[6].SetActive (true);	
			femalespriteAnimationObjects[6].SetActive (true);	
		}
		if(timer == 8 )
		{
			for(int i = 0 ; i < 12 ; i++)
			{
				spriteAnimationObjects[i].SetActive (false);	
				femalespriteAnimationObjects[i].SetActive (false);	
			}
			spriteAnimationObjects[7].SetActive (true);	
			femalespriteAnimationObjects[7].SetActive (true);	
		}
		if(timer == 9 )
		{
			for(int i = 0 ; i < 12 ; i++)
			{
				spriteAnimationObjects[i].SetActive (false);	
				femalespriteAnimationObjects[i].SetActive (false);	
			}
			spriteAnimationObjects[8].SetActive (true);	
			femalespriteAnimationObjects[8].SetActive (true);	
		}
		if(timer == 10 )
		{
			for(int i = 0 ; i < 12 ; i++)
			{
				spriteAnimationObjects[i].SetActive (false);	
				femalespriteAnimationObjects[i].SetActive (false);	
			}
			spriteAnimationObjects[9].SetActive (true);	
			femalespriteAnimationObjects[9].SetActive (true);	
		}
		if(timer == 11 )
		{
			for(int i = 0 ; i < 12 ; i++)
			{
				spriteAnimationObjects[i].SetActive (false);	
				femalespriteAnimationObjects[i].SetActive (false);	
			}
			spriteAnimationObjects[10].SetActive (true);	
			femalespriteAnimationObjects[10].SetActive (true);	
		}
		// Uses >= so the last frame holds once the count passes 12.
		if(timer >= 12 )
		{
			for(int i = 0 ; i < 12 ; i++)
			{
				spriteAnimationObjects[i].SetActive (false);	
				femalespriteAnimationObjects[i].SetActive (false);	
			}
			spriteAnimationObjects[11].SetActive (true);	
			femalespriteAnimationObjects[11].SetActive (true);	
		}
		
	}
	
	void OnDisable()
	{
		// Rewinding on disable as well as on enable leaves the popup in its starting look while
		// hidden.
		timer = 0;
		
		progressbar.transform.localScale = new Vector3( 0.0f, 1f, 1f);
		btnActive.SetActive (false);
		btnDeactive.SetActive (true);
		for(int i = 0 ; i < 12 ; i++)
		{
			loadings[i].SetActive (false);	
			spriteAnimationObjects[i].SetActive (false);	
			femalespriteAnimationObjects[i].SetActive (false);	
		}
		loadings[0].SetActive (true);	
		spriteAnimationObjects[0].SetActive (true);	
		femalespriteAnimationObjects[0].SetActive (true);	
	}
	void OnEnable()
	{
		// OnEnable runs before Start on first activation, so the reset is in place before the
		// first tick.
		timer = 0;
		
		progressbar.transform.localScale = new Vector3(0.0f, 1f, 1f);
		btnActive.SetActive (false);
		btnDeactive.SetActive (true);
		
		for(int i = 0 ; i < 12 ; i++)
		{
			loadings[i].SetActive (false);	
			spriteAnimationObjects[i].SetActive (false);	
			femalespriteAnimationObjects[i].SetActive (false);	
		}
		loadings[0].SetActive (true);	
		spriteAnimationObjects[0].SetActive (true);	
		femalespriteAnimationObjects[0].SetActive (true);	
	}
	
	/// <summary>
	/// Redraws from timer every frame, so the bar only changes when a tick raises the count; with
	/// timer 0 the bar has width 0.
	/// </summary>
	void Update()
	{
		
		if(timer == 0 )
		{
			for(int i = 0 ; i < 12 ; i++)
			{
				loadings[i].SetActive (false);	
			}
			loadings[0].SetActive (true);	
			progressbar.transform.localScale = new Vector3( 0.0f, 1f, 1f) ;
		}
		if(timer == 1 )
		{
			for(int i = 0 ; i < 12 ; i++)
			{
				loadings[i].SetActive (false);	
			}
			loadings[0].SetActive (true);	
			// Bar widths are shares of the full 128: 6.4 is 5%, 64 at timer 5 is 50%, 115.2 at
			// timer 11 is 90%; the loading frame lags the count by one, like the sprite frames.
			progressbar.transform.localScale = new Vector3(6.4f, 1f, 1f);
		}
		if(timer == 2 )
		{
			for(int i = 0 ; i < 12 ; i++)
			{
				loadings[i].SetActive (false);	
			}
			loadings[1].SetActive (true);	
			progressbar.transform.localScale = new Vector3(25.6f, 1f, 1f);
		}
		if(timer == 3 )
		{
			for(int i = 0 ; i < 12 ; i++)
			{
				loadings[i].SetActive (false);	
			}
			loadings[2].SetActive (true);	
			progressbar.transform.localScale = new Vector3(44.8f, 1f, 1f);
		}
		if(timer == 4 )
		{
			for(int i = 0 ; i < 12 ; i++)
			{
				loadings[i].SetActive (false);	
			}
			loadings[3].SetActive (true);	
			progressbar.transform.localScale = new Vector3(57.6f, 1f, 1f);
		}
		if(timer == 5 )
		{
			for(int i = 0 ; i < 12 ; i++)
			{
				loadings[i].SetActive (false);	
			}
			loadings[4].SetActive (true);	
			progressbar.transform.localScale = new Vector3(64f, 1f, 1f);
		}
		if(timer == 6 )
		{
			for(int i = 0 ; i < 12 ; i++)
			{
				loadings[i].SetActive (false);	
			}
			loadings[5].SetActive (true);	
			progressbar.transform.localScale = new Vector3(70.4f, 1f, 1f);
		}
		if(timer == 7 )
		{
			for(int i = 0 ; i < 12 ; i++)
			{
				loadings[i].SetActive (false);	
			}
			loadings[6].SetActive (true);	
			progressbar.transform.localScale = new Vector3(76.8f, 1f, 1f);
		}
		if(timer == 8 )
		{
			for(int i = 0 ; i < 12 ; i++)
			{
				loadings[i].SetActive (false);	
			}
			loadings[7].SetActive (true);	
			progressbar.transform.localScale = new Vector3(89.6f, 1f, 1f);
		}
		if(timer == 9 )
		{
			for(int i = 0 ; i < 12 ; i++)
			{
				loadings[i].SetActive (false);	
			}
			loadings[8].SetActive (true);	
			progressbar.transform.localScale = new Vector3(96f, 1f, 1f);
		}
		if(timer == 10 )
		{
			for(int i = 0 ; i < 12 ; i++)
			{
				loadings[i].SetActive (false);	
			}
			loadings[9].SetActive (true);	
			progressbar.transform.localScale = new Vector3(108.8f, 1f, 1f);
		}
		if(timer == 11 )
		{
			for(int i = 0 ; i < 12 ; i++)
			{
				loadings[i].SetActive (false);	
			}
			loadings[10].SetActive (true);	
			progressbar.transform.localScale = new Vector3(115.2f, 1f, 1f);
		}
		// From 12 on the bar stays full at 128, with btnActive shown and btnDeactive hidden, and
		// both are set again on every frame.
		if(timer >= 12 )
		{
			for(int i = 0 ; i < 12 ; i++)
			{
				loadings[i].SetActive (false);	
			}
			loadings[11].SetActive (true);	
			progressbar.transform.localScale = new Vector3(128f, 1f, 1f);	
			btnActive.SetActive (true);
			btnDeactive.SetActive (false);
		}
		
	}		
}
