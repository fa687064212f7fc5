/*
 * Drives the menus around gameplay: choosing a level pack, choosing a level within it, building
 * that level's track, and the pause and options screens. The selected pack (levelpack_selected, 1
 * to 8) and the 1-based level (level_selected) are shared state that every later step switches on
 * to pick the matching data and stat arrays. The pack handlers set the pack, Start on the pack
 * screen sets the level to 1, and the level buttons change it. Start on the level screen calls
 * loadLevel and only starts play when it succeeds. The pause menu's restart and exit both finish
 * by calling doPause, which toggles the pause state back off.
 */
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;
using System;
using GoogleMobileAds.Api;
//===========================================================================================


public partial class Manager : MonoBehaviour
{
	/// <summary>
	/// Selects pack 4, which is never locked here, so the continue button is enabled and any lock
	/// message is cleared.
	/// </summary>
	public void levelPackOnThinkerClick()
	{
		// The lock text is cleared because another pack's handler may have left a lock message.
		lockedText.text = string.Empty;
		levelPackContinueButton.interactable = true;
		levelpack_selected = 4;
		clang.Play ();//audio
		// The title is only changed when the check against null passes. Font size is set to 0 on
		// every pack click before the title text is replaced.
		if(!levelPackTileText.Equals(null))
		{
			levelPackTileText.fontSize = 0;
			levelPackTileText.text = "PEACE";
		}
		// Writes the same RGBA values into all three text colours. The other packs repeat these
		// values, except the Arcade Challenge handler.
		bojatekstaT.r = 0.63529414f; bojatekstaT.g = 0.6392157f; bojatekstaT.b = 0.5568628f; bojatekstaT.a = 1f;
		bojatekstaG.r = 0.63529414f; bojatekstaG.g = 0.6392157f; bojatekstaG.b = 0.5568628f; bojatekstaG.a = 1f;
		bojatekstaM.r = 0.63529414f; bojatekstaM.g = 0.6392157f; bojatekstaM.b = 0.5568628f; bojatekstaM.a = 1f;
	}
	/// <summary>
	/// Selects pack 5. It behaves the same as the pack 4 handler apart from the pack number and
	/// title.
	/// </summary>
	public void levelPackOnJunkClick()
	{
		lockedText.text = string.Empty;
		levelPackContinueButton.interactable = true;
		levelpack_selected = 5;
		clang.Play ();//audio
		if(!levelPackTileText.Equals(null))
		{
			levelPackTileText.fontSize = 0;
			levelPackTileText.text = "SPACE JUNK";
		}
		bojatekstaT.r = 0.63529414f; bojatekstaT.g = 0.6392157f; bojatekstaT.b = 0.5568628f; bojatekstaT.a = 1f;
		bojatekstaG.r = 0.63529414f; bojatekstaG.g = 0.6392157f; bojatekstaG.b = 0.5568628f; bojatekstaG.a = 1f;
		bojatekstaM.r = 0.63529414f; bojatekstaM.g = 0.6392157f; bojatekstaM.b = 0.5568628f; bojatekstaM.a = 1f;
	}
	/// <summary>
	/// Selects pack 6. Whether it can be entered depends on the state of the button at index 5.
	/// </summary>
	public void levelPackOnArcadeChallengeClick()
	{
		levelpack_selected = 6;
		if(!levelPackTileText.Equals(null))
		{
			levelPackTileText.fontSize = 0;
			levelPackTileText.text = "ARCADE Challenge";
		}
		// An enabled button at index 5 is treated as locked: the disabled sound plays, the message
		// is shown, and the continue button is blocked.
		if(levelPackButton[5].enabled)
		{
			disabled.Play();//audio
			lockedText.text = "You must beat all Arcade levels to unlock challenge";
			levelPackContinueButton.interactable = false;
		}
		else
		{
			clang.Play();//audio
			lockedText.text = string.Empty;
			levelPackContinueButton.interactable = true;
		}
		// Unlike the other packs, this one sets all three text colours to an even gray of 202 on
		// the 0 to 255 scale.
		bojatekstaT.r = bojatekstaG.r = bojatekstaM.r = 202f/255f;
		bojatekstaT.g = bojatekstaG.g = bojatekstaM.g = 202f/255f;
		bojatekstaT.b = bojatekstaG.b = bojatekstaM.b = 202f/255f;
		bojatekstaT.a = bojatekstaG.a = bojatekstaM.a = 1f;
	}
	/// <summary>
	/// Selects pack 7, locked while the button at index 6 is enabled. It uses the same lock pattern
	/// as pack 6.
	/// </summary>
	public void levelPackOnSpeedChallengeClick()
	{
		levelpack_selected = 7;
		if(!levelPackTileText.Equals(null))
		{
			levelPackTileText.fontSize = 0;
			levelPackTileText.text = "SPEED Challenge";
		}
		if(levelPackButton[6].enabled)
		{
			disabled.Play();//audio
			lockedText.text = "You must beat all Speed levels to unlock challenge";
			levelPackContinueButton.interactable = false;
		}
		else
		{
			clang.Play();//audio
			lockedText.text = string.Empty;
			levelPackContinueButton.interactable = true;
		}
		bojatekstaT.r = 0.63529414f; bojatekstaT.g = 0.6392157f; bojatekstaT.b = 0.5568628f; bojatekstaT.a = 1f;
		bojatekstaG.r = 0.63529414f; bojatekstaG.g = 0.6392157f; bojatekstaG.b = 0.5568628f; bojatekstaG.a = 1f;
		bojatekstaM.r = 0.63529414f; bojatekstaM.g = 0.6392157f; bojatekstaM.b = 0.5568628f; bojatekstaM.a = 1f;
	}
	/// <summary>
	/// Selects pack 8, locked while the button at index 7 is enabled. The message shows the
	/// challengeMileage threshold.
	/// </summary>
	public void levelPackOnRandomClick()
	{
		levelpack_selected = 8;
		if(!levelPackTileText.Equals(null))
		{
			levelPackTileText.fontSize = 0;
			levelPackTileText.text = "RANDOM";
		}
		if(levelPackButton[7].enabled)
		{
			disabled.Play();//audio
			// The threshold is formatted with "{0}" and "mi" is added with no space between them.
			lockedText.text = "Travel any combination of levels for a total of " + string.Format("{0}", challengeMileage) + "mi or more to unlock";
			levelPackContinueButton.interactable = false;
		}
		else
		{
			clang.Play();//audio
			lockedText.text = string.Empty;
			levelPackContinueButton.interactable = true;
		}
		bojatekstaT.r = 0.63529414f; bojatekstaT.g = 0.6392157f; bojatekstaT.b = 0.5568628f; bojatekstaT.a = 1f;
		bojatekstaG.r = 0.63529414f; bojatekstaG.g = 0.6392157f; bojatekstaG.b = 0.5568628f; bojatekstaG.a = 1f;
		bojatekstaM.r = 0.63529414f; bojatekstaM.g = 0.6392157f; bojatekstaM.b = 0.5568628f; bojatekstaM.a = 1f;
		// InitRandomLevelData runs on every click of this pack, including when the pack is locked.
		InitRandomLevelData();
	}
	//===========================================================================================
	public void levelPackOnStartClick()
	{
		clang.Play();//audio
		levelPackSelectionPanel.SetActive(false);
		levelSelectionPanel.SetActive(true);
		// Copies the pack title into the level screen so that both screens show the same title.
		levelSelectTileText.text = levelPackTileText.text;
		// level_selected must be set before levelSelectShowStat, which reads it as a 1-based level
		// number.
		level_selected = 1;
		levelSelectShowStat();
		UpdateLevelButtons(1);
	}
	//===========================================================================================
	public void levelPackOnBackClick()
	{
		// Mileage is saved before the ads are destroyed and the scene is replaced, so progress
		// from this session is stored first.
		saveMileage();
		clang.Play();//audio
		bannerView.Destroy();
		interstitialView.Destroy();
		// Loads the scene at index 0 asynchronously. This leaves the pack screen altogether.
		LoadLevelAsync(0);
	}
	//===========================================================================================
	void levelSelectShowStat()
	{
		textNameLevel.text = playerData.playerName;
		textMileageLevel.text = "mileage: " + string.Format("{0:0.00}", playerData.mileage) + "mi";

		if (level_selected > 0)
		{
			// level_selected is lowered to a 0-based array index here and raised again after the
			// switch. For example, level 3 reads entry 2 and is 3 again on exit.
			level_selected--;
			// Each value starts as "error". If levelpack_selected falls outside 1 to 8, no case
			// runs and the line shows "error" for every field.
			string tren="error", njumps="error", nlives="error", stoperica="error";
			switch(levelpack_selected)
			{
				case 1:
					levelSelectLevelNameText.text = learn_data[level_selected].levelname;
					// A stored record of 0 means no record yet. Any other value is shown with two
					// decimals, so 12.345 becomes "12.35".
					tren = learn_stat[level_selected].world_record == 0 ? "no record" : string.Format("{0:0.00}", learn_stat[level_selected].world_record);
					// A limit of 0 for lives, jumps or timer means unlimited. Each of the three
					// counts is shown as a plain number otherwise.
					nlives = learn_data[level_selected].no_lives == 0 ? "unlimited" : string.Format("{0}", learn_data[level_selected].no_lives);
					njumps = learn_data[level_selected].no_jumps == 0 ? "unlimited" : string.Format("{0}", learn_data[level_selected].no_jumps);
					stoperica = learn_data[level_selected].vreme_stoperice == 0 ? "unlimited" : string.Format("{0}", learn_data[level_selected].vreme_stoperice);
					break;
				case 2:
					levelSelectLevelNameText.text = arcade_data[level_selected].levelname;
					tren = arcade_stat[level_selected].world_record == 0 ? "no record" : string.Format("{0:0.00}", arcade_stat[level_selected].world_record);
					nlives = arcade_data[level_selected].no_lives == 0 ? "unlimited" : string.Format("{0}", arcade_data[level_selected].no_lives);
					njumps = arcade_data[level_selected].no_jumps == 0 ? "unlimited" : string.Format("{0}", arcade_data[level_selected].no_jumps);
					stoperica = arcade_data[level_selected].vreme_stoperice == 0 ? "unlimited" : string.Format("{0}", arcade_data[level_selected].vreme_stoperice);
					break;
				case 3:
					levelSelectLevelNameText.text = speed_data[level_selected].levelname;
					tren = speed_stat[level_selected].world_record == 0 ? "no record" : string.Format("{0:0.00}", speed_stat[level_selected].world_record);
					nlives = speed_data[level_selected].no_lives == 0 ? "unlimited" : string.Format("{0}", speed_data[level_selected].no_lives);
					njumps = speed_data[level_selected].no_jumps == 0 ? "unlimited" : string.Format("{0}", speed_data[level_selected].no_jumps);
					stoperica = speed_data[level_selected].vreme_stoperice == 0 ? "unlimited" : string.Format("{0}", speed_data[level_selected].vreme_stoperice);
					break;
				case 4:
					levelSelectLevelNameText.text = thinker_data[level_selected].levelname;
					tren = thinker_stat[level_selected].world_record == 0 ? "no record" : string.Format("{0:0.00}", thinker_stat[level_selected].world_record);
					nlives = thinker_data[level_selected].no_lives == 0 ? "unlimited" : string.Format("{0}", thinker_data[level_selected].no_lives);
					njumps = thinker_data[level_selected].no_jumps == 0 ? "unlimited" : string.Format("{0}", thinker_data[level_selected].no_jumps);
					stoperica = thinker_data[level_selected].vreme_stoperice == 0 ? "unlimited" : string.Format("{0}", thinker_data[level_selected].vreme_stoperice);
					break;
				case 5:
					levelSelectLevelNameText.text = junk_data[level_selected].levelname;
					tren = junk_stat[level_selected].world_record == 0 ? "no record" : string.Format("{0:0.00}", junk_stat[level_selected].world_record);
					nlives = junk_data[level_selected].no_lives == 0 ? "unlimited" : string.Format("{0}", junk_data[level_selected].no_lives);
					njumps = junk_data[level_selected].no_jumps == 0 ? "unlimited" : string.Format("{0}", junk_data[level_selected].no_jumps);
					stoperica = junk_data[level_selected].vreme_stoperice == 0 ? "unlimited" : string.Format("{0}", junk_data[level_selected].vreme_stoperice);
					break;
				case 6:
					levelSelectLevelNameText.text = arcade_challenge_data[level_selected].levelname;
					tren = arcade_challenge_stat[level_selected].world_record == 0 ? "no record" : string.Format("{0:0.00}", arcade_challenge_stat[level_selected].world_record);
					nlives = arcade_challenge_data[level_selected].no_lives == 0 ? "unlimited" : string.Format("{0}", arcade_challenge_data[level_selected].no_lives);
					njumps = arcade_challenge_data[level_selected].no_jumps == 0 ? "unlimited" : string.Format("{0}", arcade_challenge_data[level_selected].no_jumps);
					stoperica = arcade_challenge_data[level_selected].vreme_stoperice == 0 ? "unlimited" : string.Format("{0}", arcade_challenge_data[level_selected].vreme_stoperice);
					break;
				case 7:
					levelSelectLevelNameText.text = speed_challenge_data[level_selected].levelname;
					tren = speed_challenge_stat[level_selected].world_record == 0 ? "no record" : string.Format("{0:0.00}", speed_challenge_stat[level_selected].world_record);
					nlives = speed_challenge_data[level_selected].no_lives == 0 ? "unlimited" : string.Format("{0}", speed_challenge_data[level_selected].no_lives);
					njumps = speed_challenge_data[level_selected].no_jumps == 0 ? "unlimited" : string.Format("{0}", speed_challenge_data[level_selected].no_jumps);
					stoperica = speed_challenge_data[level_selected].vreme_stoperice == 0 ? "unlimited" : string.Format("{0}", speed_challenge_data[level_selected].vreme_stoperice);
					break;
				case 8:
					levelSelectLevelNameText.text = random_data[level_selected].levelname;
					tren = random_stat[level_selected].world_record == 0 ? "no record" : string.Format("{0:0.00}", random_stat[level_selected].world_record);
					nlives = random_data[level_selected].no_lives == 0 ? "unlimited" : string.Format("{0}", random_data[level_selected].no_lives);
					njumps = random_data[level_selected].no_jumps == 0 ? "unlimited" : string.Format("{0}", random_data[level_selected].no_jumps);
					stoperica = random_data[level_selected].vreme_stoperice == 0 ? "unlimited" : string.Format("{0}", random_data[level_selected].vreme_stoperice);
					break;
			}
			// All four values are put into one line, separated by long runs of spaces.
			levelSelectInfoText.text = "Lives: "+nlives+"          Jumps: "+njumps+"          Time: "+stoperica+"          Best time: "+tren;
			level_selected++;
		}
		else
		{
			levelSelectInfoText.text = string.Empty;
			levelSelectLevelNameText.text = "No levels found";
		}
	}
	//===========================================================================================
	public void levelSelectOnClick(int level)
	{
		clang.Play();//audio
		level_selected = level;
		levelSelectShowStat();
	}
	//===========================================================================================

	int dajTraku(char tilechar)
	{
		int ret = 0; //cestica trenutne plocice
		switch (tilechar)
		{
			case 'R':
				ret = 0;
				break;
			case 'G':
				ret = 1;
				break;
			case 'B':
				ret = 2;
				break;
			case 'A':
				ret = 3;
				break;
			case 'V':
				ret = 4;
				break;
			case 'S':
				ret = 5;
				break;
			case 'W':
				ret = 6;
				break;
			case 'J':
				ret = 7;
				break;
			case 'M':
				ret = 8;
				break;
				case 'I':
				ret = 9;
				break;
		}
		return ret;
	}

	//===========================================================================================
	//===========================================================================================

	public bool loadLevel()
	{
		if (level_selected == 0)
			return false;

		// Initialize variables that are constant for all levels
		int track_i = level_selected - 1; //racunas od jedinice, a lista pocinje sa nulom
		// tile_cnt is never changed, so every BuildMesh call below receives 1.
		int tile_cnt = 1; //za svaki tip plocice pocinjemo od pocetka
		int tc = 0; //track count: Broj Tajlova u levelu
		// Reads the tile count and sets the skybox for the pack. Packs 2 and 6 share skybox 1 and
		// packs 3 and 7 share skybox 2. Pack 5 uses skybox 5 and pack 8 uses skybox 4.
		switch (levelpack_selected)
		{
			case 1:
				tc = learn_data[track_i].tileChar.Length;
				RenderSettings.skybox = skyboxes[0];
				break;
			case 2:
				tc = arcade_data[track_i].tileChar.Length;
				RenderSettings.skybox = skyboxes[1];
				break;
			case 3:
				tc = speed_data[track_i].tileChar.Length;
				RenderSettings.skybox = skyboxes[2];
				break;
			case 4:
				tc = thinker_data[track_i].tileChar.Length;
				RenderSettings.skybox = skyboxes[3];
				break;
			case 5:
				tc = junk_data[track_i].tileChar.Length;
				RenderSettings.skybox = skyboxes[5];
				break;
			case 6:
				tc = arcade_challenge_data[track_i].tileChar.Length;
				RenderSettings.skybox = skyboxes[1];
				break;
			case 7:
				tc = speed_challenge_data[track_i].tileChar.Length;
				RenderSettings.skybox = skyboxes[2];
				break;
			case 8:
				tc = random_data[track_i].tileChar.Length;
				RenderSettings.skybox = skyboxes[4];
				break;
		}

		//Deactivate all tiles
		for (int i = 0; i < Track.Length; ++i)
		{
			// Every tile object and the collider track are switched off first, so only the tiles
			// used by this level end up active.
			Track[i].SetActive(false);
			ColliderTrack.SetActive(false);
		}

		//Now set up per-level constants
		string fname = "";
		// If levelpack_selected is outside 1 to 8, no case runs. fname stays empty, no tiles are
		// built, and the method returns false.
		float tcurved = 0;
		switch (levelpack_selected)
		{
			case 1:
				numberOfJumps 		= learn_data[track_i].no_jumps;
				numberOfLives 		= learn_data[track_i].no_lives;
				inicijalnaStoperica = learn_data[track_i].vreme_stoperice;
				fname 		= learn_data		[track_i].filename;
				trackStretch 		= learn_data		[track_i].stretch_z;
				levelName			= learn_data[track_i].levelname;
				// bestTime is formatted here the same way as on the level screen, with 0 meaning
				// "no record".
				bestTime			= learn_stat[track_i].world_record == 0 ? "no record" : string.Format("{0:0.00}", learn_stat[track_i].world_record);
				tcurved 			= learn_data		[track_i].curved;
				// The d_ fields take the level's own physics values: mass, drag, angular drag,
				// move power, torque flag, maximum angular velocity and jump power.
				d_mass				= learn_data[track_i].mass;
				d_drag				= learn_data[track_i].drag;
				d_angularDrag		= learn_data[track_i].angularDrag;
				d_movePower			= learn_data[track_i].movePower;
				d_useTorque			= learn_data[track_i].useTorque;
				d_maxAngularVelocity= learn_data	[track_i].maxAngularVelocity;
				d_jumpPower			= learn_data[track_i].jumpPower;
				break;
			case 2:
				numberOfJumps = arcade_data[track_i].no_jumps;
				numberOfLives = arcade_data[track_i].no_lives;
				inicijalnaStoperica = arcade_data[track_i].vreme_stoperice;
				fname = arcade_data[track_i].filename;
				trackStretch = arcade_data[track_i].stretch_z;
				levelName			= arcade_data[track_i].levelname;
				bestTime			= arcade_stat[track_i].world_record == 0 ? "no record" : string.Format("{0:0.00}", arcade_stat[track_i].world_record);
				tcurved = arcade_data[track_i].curved;
				d_mass				= arcade_data[track_i].mass;
				d_drag				= arcade_data[track_i].drag;
				d_angularDrag		= arcade_data[track_i].angularDrag;
				d_movePower			= arcade_data[track_i].movePower;
				d_useTorque			= arcade_data[track_i].useTorque;
				d_maxAngularVelocity= arcade_data	[track_i].maxAngularVelocity;
				d_jumpPower			= arcade_data[track_i].jumpPower;
				break;
			case 3:
				numberOfJumps = speed_data[track_i].no_jumps;
				numberOfLives = speed_data[track_i].no_lives;
				inicijalnaStoperica = speed_data[track_i].vreme_stoperice;
				fname = speed_data[track_i].filename;
				trackStretch = speed_data[track_i].stretch_z;
				levelName			= speed_data[track_i].levelname;
				bestTime			= speed_stat[track_i].world_record == 0 ? "no record" : string.Format("{0:0.00}", speed_stat[track_i].world_record);
				tcurved = speed_data[track_i].curved;
				d_mass				= speed_data[track_i].mass;
				d_drag				= speed_data[track_i].drag;
				d_angularDrag		= speed_data[track_i].angularDrag;
				d_movePower			= speed_data[track_i].movePower;
				d_useTorque			= speed_data[track_i].useTorque;
				d_maxAngularVelocity= speed_data	[track_i].maxAngularVelocity;
				d_jumpPower			= speed_data[track_i].jumpPower;
				break;
			case 4:
				numberOfJumps = thinker_data[track_i].no_jumps;
				numberOfLives = thinker_data[track_i].no_lives;
				inicijalnaStoperica = thinker_data[track_i].vreme_stoperice;
				fname 		= thinker_data		[track_i].filename;
				trackStretch = thinker_data		[track_i].stretch_z;
				levelName			= thinker_data[track_i].levelname;
				bestTime			= thinker_stat[track_i].world_record == 0 ? "no record" : string.Format("{0:0.00}", thinker_stat[track_i].world_record);
				tcurved = thinker_data[track_i].curved;
				d_mass				= thinker_data[track_i].mass;
				d_drag				= thinker_data[track_i].drag;
				d_angularDrag		= thinker_data[track_i].angularDrag;
				d_movePower			= thinker_data[track_i].movePower;
				d_useTorque			= thinker_data[track_i].useTorque;
				d_maxAngularVelocity= thinker_data	[track_i].maxAngularVelocity;
				d_jumpPower			= thinker_data[track_i].jumpPower;
				break;
			case 5:
				numberOfJumps = junk_data[track_i].no_jumps;
				numberOfLives = junk_data[track_i].no_lives;
				inicijalnaStoperica = junk_data[track_i].vreme_stoperice;
				fname 		= junk_data		[track_i].filename;
				trackStretch = junk_data		[track_i].stretch_z;
				levelName			= junk_data[track_i].levelname;
				bestTime			= junk_stat[track_i].world_record == 0 ? "no record" : string.Format("{0:0.00}", junk_stat[track_i].world_record);
				tcurved 			= junk_data		[track_i].curved;
				d_mass				= junk_data[track_i].mass;
				d_drag				= junk_data[track_i].drag;
				d_angularDrag		= junk_data[track_i].angularDrag;
				d_movePower			= junk_data[track_i].movePower;
				d_useTorque			= junk_data[track_i].useTorque;
				d_maxAngularVelocity= junk_data	[track_i].maxAngularVelocity;
				d_jumpPower			= junk_data[track_i].jumpPower;
				break;
			case 6:
				numberOfJumps = arcade_challenge_data[track_i].no_jumps;
				numberOfLives = arcade_challenge_data[track_i].no_lives;
				inicijalnaStoperica = arcade_challenge_data[track_i].vreme_stoperice;
				fname 		= arcade_challenge_data		[track_i].filename;
				trackStretch = arcade_challenge_data		[track_i].stretch_z;
				levelName			= arcade_challenge_data[track_i].levelname;
				bestTime			= arcade_challenge_stat[track_i].world_record == 0 ? "no record" : string.Format("{0:0.00}", arcade_challenge_stat[track_i].world_record);
				tcurved 			= arcade_challenge_data		[track_i].curved;
				d_mass				= arcade_challenge_data[track_i].mass;
				d_drag				= arcade_challenge_data[track_i].drag;
				d_angularDrag		= arcade_challenge_data[track_i].angularDrag;
				d_movePower			= arcade_challenge_data[track_i].movePower;
				d_useTorque			= arcade_challenge_data[track_i].useTorque;
				d_maxAngularVelocity= arcade_challenge_data	[track_i].maxAngularVelocity;
				d_jumpPower			= arcade_challenge_data[track_i].jumpPower;
				break;
			case 7:
				numberOfJumps = speed_challenge_data[track_i].no_jumps;
				numberOfLives = speed_challenge_data[track_i].no_lives;
				inicijalnaStoperica = speed_challenge_data[track_i].vreme_stoperice;
				fname 		= speed_challenge_data		[track_i].filename;
				trackStretch = speed_challenge_data		[track_i].stretch_z;
				levelName			= speed_challenge_data[track_i].levelname;
				bestTime			= speed_challenge_stat[track_i].world_record == 0 ? "no record" : string.Format("{0:0.00}", speed_challenge_stat[track_i].world_record);
				tcurved 			= speed_challenge_data		[track_i].curved;
				d_mass				= speed_challenge_data[track_i].mass;
				d_drag				= speed_challenge_data[track_i].drag;
				d_angularDrag		= speed_challenge_data[track_i].angularDrag;
				d_movePower			= speed_challenge_data[track_i].movePower;
				d_useTorque			= speed_challenge_data[track_i].useTorque;
				d_maxAngularVelocity= speed_challenge_data	[track_i].maxAngularVelocity;
				d_jumpPower			= speed_challenge_data[track_i].jumpPower;
				break;
			case 8:
				numberOfJumps = random_data[track_i].no_jumps;
				numberOfLives = random_data[track_i].no_lives;
				inicijalnaStoperica = random_data[track_i].vreme_stoperice;
				fname 		= random_data		[track_i].filename;
				trackStretch = random_data		[track_i].stretch_z;
				levelName			= random_data[track_i].levelname;
				bestTime			= random_stat[track_i].world_record == 0 ? "no record" : string.Format("{0:0.00}", random_stat[track_i].world_record);
				tcurved 			= random_data		[track_i].curved;
				d_mass				= random_data[track_i].mass;
				d_drag				= random_data[track_i].drag;
				d_angularDrag		= random_data[track_i].angularDrag;
				d_movePower			= random_data[track_i].movePower;
				d_useTorque			= random_data[track_i].useTorque;
				d_maxAngularVelocity= random_data	[track_i].maxAngularVelocity;
				d_jumpPower			= random_data[track_i].jumpPower;
				break;
		}

		// Set in both branches below and returned at the end.
		bool nadjenaStaza; //return value: picked a valid track or not
		// The default tile character. It is replaced on each pass of the tile loop when the pack
		// has a matching case.
		const char mothertile = '.';
		char tilechar = mothertile;
		float maxy = 0;
		int cestica;
		// An empty file name means the level has no track, so tile building is skipped.
		if (fname != string.Empty)
		{
			// For each tile position, takes that tile's character and its flat height value from
			// the pack data.
			for (int tile_i = 0; tile_i < tc; ++tile_i)
			{
				switch (levelpack_selected)
				{
					case 1:
						tilechar = learn_data[track_i].tileChar[tile_i];
						maxy = learn_data[track_i].flat[tile_i];
						break;
					case 2:
						tilechar = arcade_data[track_i].tileChar[tile_i];
						maxy = arcade_data[track_i].flat[tile_i];
						break;
					case 3:
						tilechar = speed_data[track_i].tileChar[tile_i];
						maxy = speed_data[track_i].flat[tile_i];
						break;
					case 4:
						tilechar = thinker_data[track_i].tileChar[tile_i];
						maxy = thinker_data[track_i].flat[tile_i];
						break;
					case 5:
						tilechar = junk_data[track_i].tileChar[tile_i];
						maxy = junk_data[track_i].flat[tile_i];
						break;
					case 6:
						tilechar = arcade_challenge_data[track_i].tileChar[tile_i];
						maxy = arcade_challenge_data[track_i].flat[tile_i];
						break;
					case 7:
						tilechar = speed_challenge_data[track_i].tileChar[tile_i];
						maxy = speed_challenge_data[track_i].flat[tile_i];
						break;
					case 8:
						tilechar = random_data[track_i].tileChar[tile_i];
						maxy = random_data[track_i].flat[tile_i];
						break;
				}
				// Several positions that use the same character map to the same Track object, so
				// that object can receive several BuildMesh calls in one load.
				cestica = dajTraku(tilechar);
				Track[cestica].GetComponent<tiles>().BuildMesh(tile_cnt, fname, tilechar, maxy, tcurved);
				// The texture's V tiling is scaled by the track length. For example, with
				// trackLenght 1024 and trackStretch 2 the factor is 2, which doubles currTilingY
				// for that tile.
				Track[cestica].GetComponent<MeshRenderer>().material.mainTextureScale =
					new Vector2(2.57f, currTilingY[cestica] * (trackLenght * trackStretch / 1024f));
				Track[cestica].SetActive(true);
			}
			//collider track
			ColliderTrack.GetComponent<tiles>().BuildMesh(tile_cnt, fname, '!', 0, tcurved);
			ColliderTrack.SetActive(true);
			nadjenaStaza = true;
		}
		else
			nadjenaStaza = false;

		// The banners are placed even when no track was built. The finish banner goes 11 units
		// before the stretched track end, for example 1000 × 1.5 − 11 = 1489.
		Vector3 newPos = finishBanner.transform.position;
		newPos.z = trackLenght * trackStretch - 11;
		finishBanner.transform.position = newPos;
		// Banner width follows the track width: trackWidth 24 gives an x-scale of 2.
		finishBanner.transform.localScale = new Vector3 (trackWidth / 12f, 1, 1);
		startBanner.transform.localScale = new Vector3 (trackWidth / 12f, 1, 1);
		return nadjenaStaza;
	}

	//===========================================================================================
	//===========================================================================================

	public void levelSelectOnStartClick()
	{
		if (loadLevel())
		{
			clang.Play();//audio

			levelSelectionPanel.SetActive(false);
			levelPackMusic.Stop();
			inGameMusic.Play();
			particles.SetActive(false);
			warpParticles.SetActive(true);
			trailblazerGame.SetActive(true);
			gameUIPanel.SetActive (true);
			pausebutton.SetActive (true); //enables the pause button
			// Pack 5 always gets junk. Pack 8 gets it when a random draw from 0 to 1 is above 0.5,
			// about half the time.
			if(levelpack_selected == 5)
				{
					doJunk();
				}
			if(levelpack_selected==8)
			{
				if(UnityEngine.Random.Range(0f, 1f) > 0.5f)
					doJunk();
			}
			bannerView.Hide();
			rankGameObject.SetActive(false);
			// The player is told to start last, after music, particles, panels and junk are all
			// set up.
			player.SendMessage("StartujIgru");
		}
	}

	/// <summary>
	/// Returns to the pack screen and recomputes which packs are locked.
	/// </summary>
	public void levelSelectOnBackClick()
	{
		clang.Play();//audio
		levelSelectionPanel.SetActive(false);
		levelPackSelectionPanel.SetActive(true);
		setLockedLevels();
	}

	//===========================================================================================

	public void onPauseRestartClick()
	{
		// Junk from the previous run is removed before the new junk roll, so junk does not pile up
		// across restarts.
		if(levelpack_selected == 5 || levelpack_selected == 8)
			undoJunk();
		// allAudioSources is the array captured by doPause when the game was paused. Only sources
		// tagged "SoundFX" are stopped.
		foreach(AudioSource audios in allAudioSources)
		{
			if(audios.tag=="SoundFX")
			audios.Stop();
		}
		clang.Play();//audio
		// Pack 8 rolls again on each restart, so junk can appear or disappear between attempts.
		if(levelpack_selected==8)
		{
			if(UnityEngine.Random.Range(0f, 1f) > 0.5f)
				doJunk();
		}
		if(levelpack_selected ==5)
		{
				doJunk();
		}
		bannerView.Hide();
		rankGameObject.SetActive(false);
		player.SendMessage("StartujIgru");
		// The game is paused at this point, so this call toggles it off. It restores the time
		// scale, resumes the captured audio and hides the pause menu.
		doPause();
	}

	//===========================================================================================

	public void onPauseExitClick()
	{
		if(interstitialView.IsLoaded())
		{
			interstitialView.Show();
		}
		if(levelpack_selected == 5 || levelpack_selected == 8)
			undoJunk();
		// Every child of the object tagged "kontejner" is destroyed, so objects created during
		// play do not carry over to the next level.
		Transform kontejner = GameObject.FindGameObjectWithTag("kontejner").transform;
		foreach(Transform child in kontejner) {
			Destroy(child.gameObject);
		}
		foreach(AudioSource audios in allAudioSources)
		{
			if(audios.tag=="SoundFX")
			audios.Stop();
		}
		clang.Play ();
		// Mileage is saved before the game objects are switched off.
		saveMileage ();
		trailblazerGame.SetActive(false);
		gameUIPanel.SetActive (false);
		pausebutton.SetActive (false); //disables the pause button
		if(!levelPackMusic.Equals(null))
		levelPackMusic.Play ();
		if(!inGameMusic.Equals(null))
		inGameMusic.Stop ();
		levelSelectionPanel.SetActive(true);
		// The game is paused here too, so this call unpauses it before the menus are restored.
		doPause();
		// UpdateLevelButtons is called with 2 here, but with 1 when entering from the pack screen.
		UpdateLevelButtons(2);
		particles.SetActive(true);
		warpParticles.SetActive(false);
		bannerView.Show();
		rankGameObject.SetActive(true);
		setLockedLevels();
	}
	//===========================================================================================
	public void onPauseOptionsClick()
	{
		clang.Play();//audio
		optionsName.text = playerData.playerName;
		sliderMusic.value = playerData.musicVol;
		sliderSound.value = playerData.soundVol;
		toogleTilt.isOn = playerData.tilt;
		// The slider works on a 0 to 1 scale. For example, with minSens 10, maxSens 50 and a
		// sensitivity of 30, the slider is set to (30 − 10) / 40 = 0.5.
		sliderSensitivity.value = (playerData.tiltSensitivity - minSens)/(maxSens - minSens);
		pausemenuPanel.SetActive(false);
		optionsMenu.SetActive (true);
	}
	//===========================================================================================

	public void doPause()
	{
		clang.Play();//audio
		isPaused = !isPaused;
		if (isPaused) {
			bannerView.Show();
			pausemenuPanel.SetActive(true);
			// The audio sources are gathered at the moment of pausing. Resuming unpauses only this
			// array, so sources created while paused are not included.
			allAudioSources = UnityEngine.Object.FindObjectsOfType(typeof(AudioSource)) as AudioSource[];
			foreach(AudioSource audios in allAudioSources)
			{
				audios.Pause();
			}
			// Pause music starts after the mass pause, so it keeps playing even if it was among
			// the sources just paused.
			pauseMenuMusic.Play();
			// A time scale of 0 stops time-scaled updates and physics until the game is resumed.
			Time.timeScale = 0;
		} else {
			bannerView.Hide();
			pausemenuPanel.SetActive(false);
			// Time is restored before the audio resumes. Pause music is stopped last, so it does
			// not keep playing after UnPause.
			Time.timeScale = 1;
			foreach(AudioSource audios in allAudioSources)
			{
				audios.UnPause();
			}
			pauseMenuMusic.Stop();
		}
	}
	//===========================================================================================
	//=============================== OPTIONS MENU ==============================================
	//===========================================================================================
	public void OnSoundValueChanged()
	{
		// The volume is stored before setSoundVolumes so that the new value is applied.
		playerData.soundVol = sliderSound.value;
		setSoundVolumes();
		// The click sample only starts when it is not already playing, so dragging the slider does
		// not restart it on every change.
		if(! clickAudio.isPlaying) clickAudio.Play();//audio
	}

	public void OnMusicValueChanged()
	{
		playerData.musicVol = sliderMusic.value;
		setSoundVolumes();
	}

	//-------------------------------------------------------------------------------------------
	public void OnSensitivityValueChanged()
	{
		// Reverses the options mapping. For example, with min 10 and max 50, a slider value of
		// 0.25 gives 10 + 0.25 × 40 = 20.
		playerData.tiltSensitivity = (sliderSensitivity.value * (maxSens - minSens)) + minSens;
	}

	/// <summary>
	/// The sensitivity slider can only be changed while tilt control is on.
	/// </summary>
	public void OnTiltChange()
	{
		if(toogleTilt.isOn)
			sliderSensitivity.interactable = true;
		else
			sliderSensitivity.interactable = false;
	}

	//-------------------------------------------------------------------------------------------
	public void OnOptionsOKClick()
	{
		//save settings
		playerData.playerName = optionsName.text;
		// Sensitivity is computed from the slider again here, so the saved value matches the
		// slider even if no change event fired.
		playerData.tilt = toogleTilt.isOn; 
		playerData.tiltSensitivity = (sliderSensitivity.value * (maxSens - minSens)) + minSens;
		clang.Play();//audio
		tiltInput.GetComponent<TiltInput>().fullTiltAngle = playerData.tiltSensitivity;
		// Exactly one control scheme is marked as needed: either the tilt input, or the left and
		// right on-screen controls.
		if( playerData.tilt ) {
			LeftControl.GetComponent<TrebaLiNam>().trebalinam = false;
			RightControl.GetComponent<TrebaLiNam>().trebalinam = false;
			tiltInput.GetComponent<TrebaLiNam>().trebalinam = true;
		} else {
			LeftControl.GetComponent<TrebaLiNam>().trebalinam = true;
			RightControl.GetComponent<TrebaLiNam>().trebalinam = true;
			tiltInput.GetComponent<TrebaLiNam>().trebalinam = false;
		}
		MobileControl.SendMessage("EnableControlRig", true);
		// Switching MobileControl off and on makes Unity run OnDisable and OnEnable on its
		// components after the new flags are set.
		MobileControl.SetActive(false);
		MobileControl.SetActive(true);
		optionsMenu.SetActive(false);
		pausemenuPanel.SetActive (true);
	}

	/// <summary>
	/// Stores v as the record for the current level of the current pack. It also updates the
	/// displayed best time and turns on the new-record indicator.
	/// </summary>
	private void postaviRekord(float v)
	{
		// As in loadLevel, the 1-based level number is converted to an array index.
		int track_i = level_selected - 1;
		switch(levelpack_selected)
		{
			case 1: learn_stat[track_i].world_record = v; break;
			case 2: arcade_stat[track_i].world_record = v; break;
			case 3: speed_stat[track_i].world_record = v; break;
			case 4: thinker_stat[track_i].world_record = v; break;
			case 5: junk_stat[track_i].world_record = v; break;
			case 6: arcade_challenge_stat[track_i].world_record = v; break;
			case 7: speed_challenge_stat[track_i].world_record = v; break;
			case 8: random_stat[track_i].world_record = v; break;
		}
		// Uses the same two-decimal format as elsewhere, so 12.345 becomes "12.35". This runs even
		// when no pack case matched.
		bestTime = string.Format("{0:0.00}", v);
		newworldrecord.enabled = true;
	}
}
