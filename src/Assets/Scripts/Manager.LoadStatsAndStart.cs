/*
 * Loads eight per-pack statistics arrays from binary files under the persistent data path, and
 * resets and saves defaults for any file that is missing or fails to deserialize. Start then
 * prepares the scene: ads, control layout, per-track tiling, level data objects, hidden panels,
 * stats, pack selection UI and a pool of inactive junk clones. setLockedLevels turns the loaded
 * stats and level data into done/active counters, completion stars and button states. The
 * levelPackOn*Click handlers record the chosen pack in levelpack_selected and set the title text
 * and the three colors.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
using UI = UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;

using GoogleMobileAds.Api;


using System;

public partial class Manager : MonoBehaviour {

    /// <summary>
    /// Each of the eight blocks follows the same two steps. First it tries to read the file into
    /// its array. Then, if the file is absent (never written, or deleted after a failed read), it
    /// resets every entry and saves. Each loop indexes entries 0 to 47, so every stats array must
    /// already hold at least 48 elements.
    /// </summary>
    public void loadlevelsStat()
    {
        FileStream file;

        // One formatter is shared by all eight reads, since it holds no per-file state here.
        BinaryFormatter bf = new BinaryFormatter();

        // A file that exists and deserializes keeps its stored values, and the default block below
        // is skipped for it.
        if (File.Exists(Application.persistentDataPath + "/learn.dat")) {
            file = File.Open(Application.persistentDataPath + "/learn.dat", FileMode.Open);
            // Any exception here, such as a truncated file or one written with a different type,
            // closes the stream and deletes the file. The next check then sees no file and
            // rebuilds the defaults.
            try { learn_stat = (LearnStatistics[])bf.Deserialize(file); }
            catch (Exception) { file.Close(); File.Delete(Application.persistentDataPath + "/learn.dat"); }
            file.Close();
        }
        // Reached both on a first run and after a failed read. In both cases the stored progress
        // for this pack is replaced by defaults.
        if (!File.Exists(Application.persistentDataPath + "/learn.dat")) {
            // ako ne postoji .dat file   

			// inicijalizira Stats

			for (int i=0; i<48; i++)
			{
				// Every one of the 48 slots starts not done with a record of 0, before the known
				// records overwrite the first ones.
				learn_stat[i].done         = false;
				learn_stat[i].world_record = 0f;
			}

			// Default records exist only for entries 0 to 35. Entries 36 to 47 keep the 0 set just
			// above.
			learn_stat[ 0].world_record = 18.02f;
			learn_stat[ 1].world_record = 18.42f;
			learn_stat[ 2].world_record = 17.05f;
			learn_stat[ 3].world_record = 16.85f;
			learn_stat[ 4].world_record = 16.99f;
			learn_stat[ 5].world_record = 18.12f;
			learn_stat[ 6].world_record = 17.46f;
			learn_stat[ 7].world_record = 15.98f;
			learn_stat[ 8].world_record = 24.54f;
			learn_stat[ 9].world_record = 15.39f;
			learn_stat[10].world_record = 16.21f;

			learn_stat[11].world_record = 16.17f;
			learn_stat[12].world_record = 15.89f;
			learn_stat[13].world_record = 22.94f;
			learn_stat[14].world_record = 17.09f;
			learn_stat[15].world_record = 23.47f;
			learn_stat[16].world_record = 17.21f;
			learn_stat[17].world_record = 18.91f;
			learn_stat[18].world_record = 18.02f;
			learn_stat[19].world_record = 16.32f;
			learn_stat[20].world_record = 16.87f;
			learn_stat[21].world_record = 18.02f;

			learn_stat[22].world_record = 21.25f;
			learn_stat[23].world_record = 19.35f;
			learn_stat[24].world_record = 21.79f;
			learn_stat[25].world_record = 18.54f;
			learn_stat[26].world_record = 18.12f;
			learn_stat[27].world_record = 16.32f;
			learn_stat[28].world_record = 18.78f;
			learn_stat[29].world_record = 18.25f;
			learn_stat[30].world_record = 23.00f;
			learn_stat[31].world_record = 20.09f;
			learn_stat[32].world_record = 16.58f;

			learn_stat[33].world_record = 19.84f;
			learn_stat[34].world_record = 19.67f;
			learn_stat[35].world_record = 20.41f;

			// Writing the defaults right away means the next launch takes the read path instead of
			// rebuilding.
			saveLearnStat();
        }


        // Same load-or-reset pattern for the arcade array, with its own file name.
        if (File.Exists(Application.persistentDataPath + "/arcade.dat")) {
            file = File.Open(Application.persistentDataPath + "/arcade.dat", FileMode.Open);
            try { arcade_stat = (ArcadeStatistics[])bf.Deserialize(file); }
            catch (Exception) { file.Close(); File.Delete(Application.persistentDataPath + "/arcade.dat"); }
            file.Close();
        }
        if (!File.Exists(Application.persistentDataPath + "/arcade.dat")) {
            // ako ne postoji .dat file   

			// inicijalizira Stats

			for (int i=0; i<48; i++)
			{
				arcade_stat[i].done         = false;
				arcade_stat[i].world_record = 0f;
			}

			// Arcade defaults also cover entries 0 to 35 only.
			arcade_stat[ 0].world_record = 44.32f;
			arcade_stat[ 1].world_record = 39.22f;
			arcade_stat[ 2].world_record = 42.01f;
			arcade_stat[ 3].world_record = 42.85f;
			arcade_stat[ 4].world_record = 41.99f;
			arcade_stat[ 5].world_record = 51.12f;
			arcade_stat[ 6].world_record = 47.46f;
			arcade_stat[ 7].world_record = 42.98f;
			arcade_stat[ 8].world_record = 45.54f;
			arcade_stat[ 9].world_record = 46.39f;
			arcade_stat[10].world_record = 44.21f;

			arcade_stat[11].world_record = 43.17f;
			arcade_stat[12].world_record = 48.89f;
			arcade_stat[13].world_record = 45.94f;
			arcade_stat[14].world_record = 47.09f;
			arcade_stat[15].world_record = 48.47f;
			arcade_stat[16].world_record = 49.21f;
			arcade_stat[17].world_record = 42.91f;
			arcade_stat[18].world_record = 44.02f;
			arcade_stat[19].world_record = 49.32f;
			arcade_stat[20].world_record = 42.87f;
			arcade_stat[21].world_record = 48.02f;

			arcade_stat[22].world_record = 47.25f;
			arcade_stat[23].world_record = 49.35f;
			arcade_stat[24].world_record = 49.79f;
			arcade_stat[25].world_record = 45.54f;
			arcade_stat[26].world_record = 48.12f;
			arcade_stat[27].world_record = 48.32f;
			arcade_stat[28].world_record = 48.78f;
			arcade_stat[29].world_record = 52.25f;
			arcade_stat[30].world_record = 56.00f;
			arcade_stat[31].world_record = 46.09f;
			arcade_stat[32].world_record = 52.58f;
            
			arcade_stat[33].world_record = 56.84f;
			arcade_stat[34].world_record = 42.67f;
			arcade_stat[35].world_record = 81.41f;

			// Saves the freshly reset arcade array so its file exists on the next run.
			saveArcadeStat();
        }


        // Same pattern for the speed array; defaults again fill entries 0 to 35.
        if (File.Exists(Application.persistentDataPath + "/speed.dat")) {
            file = File.Open(Application.persistentDataPath + "/speed.dat", FileMode.Open);
            try { speed_stat = (SpeedStatistics[])bf.Deserialize(file); }
            catch (Exception) { file.Close(); File.Delete(Application.persistentDataPath + "/speed.dat"); }
            file.Close();
        }
        if (!File.Exists(Application.persistentDataPath + "/speed.dat")) {
            // ako ne postoji .dat file   

			// inicijalizira Stats

			for (int i=0; i<48; i++)
			{
				speed_stat[i].done         = false;
				speed_stat[i].world_record = 0f;
			}

			speed_stat[ 0].world_record = 69.02f;
			speed_stat[ 1].world_record = 67.12f;
			speed_stat[ 2].world_record = 76.11f;
			speed_stat[ 3].world_record = 77.85f;
			speed_stat[ 4].world_record = 67.89f;
			speed_stat[ 5].world_record = 66.12f;
			speed_stat[ 6].world_record = 67.46f;
			speed_stat[ 7].world_record = 67.98f;
			speed_stat[ 8].world_record = 80.14f;
			speed_stat[ 9].world_record = 67.39f;
			speed_stat[10].world_record = 71.21f;

			speed_stat[11].world_record = 78.17f;
			speed_stat[12].world_record = 73.91f;
			speed_stat[13].world_record = 64.94f;
			speed_stat[14].world_record = 72.99f;
			speed_stat[15].world_record = 68.17f;
			speed_stat[16].world_record = 67.11f;
			speed_stat[17].world_record = 68.21f;
			speed_stat[18].world_record = 69.02f;
			speed_stat[19].world_record = 67.12f;
			speed_stat[20].world_record = 65.24f;
			speed_stat[21].world_record = 72.04f;

			speed_stat[22].world_record = 68.75f;
			speed_stat[23].world_record = 73.25f;
			speed_stat[24].world_record = 64.19f;
			speed_stat[25].world_record = 68.64f;
			speed_stat[26].world_record = 67.42f;
			speed_stat[27].world_record = 67.22f;
			speed_stat[28].world_record = 69.18f;
			speed_stat[29].world_record = 62.50f;
			speed_stat[30].world_record = 68.12f;
			speed_stat[31].world_record = 72.09f;
			speed_stat[32].world_record = 63.28f;

			speed_stat[33].world_record = 68.14f;
			speed_stat[34].world_record = 72.07f;
			speed_stat[35].world_record = 71.50f;

			// Saves the freshly reset speed array.
			saveSpeedStat();
        }


        // Same pattern for the thinker array, which gets fewer defaults than the other packs.
        if (File.Exists(Application.persistentDataPath + "/thinker.dat")) {
            file = File.Open(Application.persistentDataPath + "/thinker.dat", FileMode.Open);
            try { thinker_stat = (ThinkerStatistics[])bf.Deserialize(file); }
            catch (Exception) { file.Close(); File.Delete(Application.persistentDataPath + "/thinker.dat"); }
            file.Close();
        }
        if (!File.Exists(Application.persistentDataPath + "/thinker.dat")) {
            // ako ne postoji .dat file   

			// inicijalizira Stats

			for (int i=0; i<48; i++)
			{
				thinker_stat[i].done         = false;
				thinker_stat[i].world_record = 0f;
			}

			// Only entries 0 to 23 get a thinker record here. Entries 24 to 47 stay at 0.
			thinker_stat[ 0].world_record = 49.02f;
			thinker_stat[ 1].world_record = 39.12f;
			thinker_stat[ 2].world_record = 48.05f;
			thinker_stat[ 3].world_record = 45.93f;
			thinker_stat[ 4].world_record = 41.50f;
			thinker_stat[ 5].world_record = 40.55f;
			thinker_stat[ 6].world_record = 46.46f;
			thinker_stat[ 7].world_record = 38.60f;
			thinker_stat[ 8].world_record = 38.22f;
			thinker_stat[ 9].world_record = 61.10f;

			thinker_stat[10].world_record = 38.11f;
			thinker_stat[11].world_record = 52.08f;
			thinker_stat[12].world_record = 43.68f;
			thinker_stat[13].world_record = 44.68f;
			thinker_stat[14].world_record = 37.05f;
			thinker_stat[15].world_record = 64.81f;
			thinker_stat[16].world_record = 53.72f;
			thinker_stat[17].world_record = 55.07f;
			thinker_stat[18].world_record = 48.11f;
			thinker_stat[19].world_record = 48.08f;
			thinker_stat[20].world_record = 42.47f;
			thinker_stat[21].world_record = 47.95f;

			thinker_stat[22].world_record = 52.02f;
			thinker_stat[23].world_record = 63.54f;

			saveThinkerStat();
        }


        // Same pattern for the junk array. Unlike the other packs, it has no per-entry default
        // table.
        if (File.Exists(Application.persistentDataPath + "/junk.dat")) {
            file = File.Open(Application.persistentDataPath + "/junk.dat", FileMode.Open);
            try { junk_stat = (JunkStatistics[])bf.Deserialize(file); }
            catch (Exception) { file.Close(); File.Delete(Application.persistentDataPath + "/junk.dat"); }
            file.Close();
        }
        if (!File.Exists(Application.persistentDataPath + "/junk.dat")) {
            // ako ne postoji .dat file   

			// inicijalizira Stats

			for (int i=0; i<48; i++)
			{
				junk_stat[i].done         = false;
				// Every junk entry gets the same default record of 38 instead of 0.
				junk_stat[i].world_record = 38f;
			}

			saveJunkStat();
        }


        // Same pattern for the arcade challenge array. Its defaults are set for entries 0 to 35.
        if (File.Exists(Application.persistentDataPath + "/arcadech.dat")) {
            file = File.Open(Application.persistentDataPath + "/arcadech.dat", FileMode.Open);
            try { arcade_challenge_stat = (ArcadeChallengeStatistics[])bf.Deserialize(file); }
            catch (Exception) { file.Close(); File.Delete(Application.persistentDataPath + "/arcadech.dat"); }
            file.Close();
        }
        if (!File.Exists(Application.persistentDataPath + "/arcadech.dat")) {
            // ako ne postoji .dat file   

			// inicijalizira Stats

			for (int i=0; i<48; i++)
			{
				arcade_challenge_stat[i].done         = false;
				arcade_challenge_stat[i].world_record = 0f;
			}

			arcade_challenge_stat[ 0].world_record = 43.32f;
			arcade_challenge_stat[ 1].world_record = 38.22f;
			arcade_challenge_stat[ 2].world_record = 41.01f;
			arcade_challenge_stat[ 3].world_record = 41.85f;
			arcade_challenge_stat[ 4].world_record = 40.99f;
			arcade_challenge_stat[ 5].world_record = 50.12f;
			arcade_challenge_stat[ 6].world_record = 46.46f;
			arcade_challenge_stat[ 7].world_record = 41.98f;
			arcade_challenge_stat[ 8].world_record = 44.54f;
			arcade_challenge_stat[ 9].world_record = 45.39f;
			arcade_challenge_stat[10].world_record = 43.21f;

			arcade_challenge_stat[11].world_record = 42.17f;
			arcade_challenge_stat[12].world_record = 47.89f;
			arcade_challenge_stat[13].world_record = 44.94f;
			arcade_challenge_stat[14].world_record = 46.09f;
			arcade_challenge_stat[15].world_record = 47.47f;
			arcade_challenge_stat[16].world_record = 48.21f;
			arcade_challenge_stat[17].world_record = 41.91f;
			arcade_challenge_stat[18].world_record = 43.02f;
			arcade_challenge_stat[19].world_record = 48.32f;
			arcade_challenge_stat[20].world_record = 41.87f;
			arcade_challenge_stat[21].world_record = 47.02f;

			arcade_challenge_stat[22].world_record = 46.25f;
			arcade_challenge_stat[23].world_record = 48.35f;
			arcade_challenge_stat[24].world_record = 48.79f;
			arcade_challenge_stat[25].world_record = 44.54f;
			arcade_challenge_stat[26].world_record = 47.12f;
			arcade_challenge_stat[27].world_record = 47.32f;
			arcade_challenge_stat[28].world_record = 47.78f;
			arcade_challenge_stat[29].world_record = 51.25f;
			arcade_challenge_stat[30].world_record = 55.00f;
			arcade_challenge_stat[31].world_record = 45.09f;
			arcade_challenge_stat[32].world_record = 51.58f;
            
			arcade_challenge_stat[33].world_record = 55.84f;
			arcade_challenge_stat[34].world_record = 41.67f;
			arcade_challenge_stat[35].world_record = 80.41f;

			saveArcadeChallengeStat();
        }


        // Same pattern for the speed challenge array, again with defaults for entries 0 to 35.
        if (File.Exists(Application.persistentDataPath + "/speedch.dat")) {
            file = File.Open(Application.persistentDataPath + "/speedch.dat", FileMode.Open);
            try { speed_challenge_stat = (SpeedChallengeStatistics[])bf.Deserialize(file); }
            catch (Exception) { file.Close(); File.Delete(Application.persistentDataPath + "/speedch.dat"); }
            file.Close();
        }
        if (!File.Exists(Application.persistentDataPath + "/speedch.dat")) {
            // ako ne postoji .dat file   

			// inicijalizira Stats

			for (int i=0; i<48; i++)
			{
				speed_challenge_stat[i].done         = false;
				speed_challenge_stat[i].world_record = 0f;
			}

			speed_challenge_stat[ 0].world_record = 68.02f;
			speed_challenge_stat[ 1].world_record = 66.12f;
			speed_challenge_stat[ 2].world_record = 75.11f;
			speed_challenge_stat[ 3].world_record = 76.85f;
			speed_challenge_stat[ 4].world_record = 66.89f;
			speed_challenge_stat[ 5].world_record = 65.12f;
			speed_challenge_stat[ 6].world_record = 66.46f;
			speed_challenge_stat[ 7].world_record = 66.98f;
			speed_challenge_stat[ 8].world_record = 79.14f;
			speed_challenge_stat[ 9].world_record = 66.39f;
			speed_challenge_stat[10].world_record = 70.21f;

			speed_challenge_stat[11].world_record = 77.17f;
			speed_challenge_stat[12].world_record = 72.91f;
			speed_challenge_stat[13].world_record = 63.94f;
			speed_challenge_stat[14].world_record = 71.99f;
			speed_challenge_stat[15].world_record = 67.17f;
			speed_challenge_stat[16].world_record = 66.11f;
			speed_challenge_stat[17].world_record = 67.21f;
			speed_challenge_stat[18].world_record = 68.02f;
			speed_challenge_stat[19].world_record = 66.12f;
			speed_challenge_stat[20].world_record = 64.24f;
			speed_challenge_stat[21].world_record = 71.04f;

			speed_challenge_stat[22].world_record = 67.75f;
			speed_challenge_stat[23].world_record = 72.25f;
			speed_challenge_stat[24].world_record = 63.19f;
			speed_challenge_stat[25].world_record = 67.64f;
			speed_challenge_stat[26].world_record = 66.42f;
			speed_challenge_stat[27].world_record = 66.22f;
			speed_challenge_stat[28].world_record = 68.18f;
			speed_challenge_stat[29].world_record = 61.50f;
			speed_challenge_stat[30].world_record = 67.12f;
			speed_challenge_stat[31].world_record = 71.09f;
			speed_challenge_stat[32].world_record = 62.28f;

			speed_challenge_stat[33].world_record = 67.14f;
			speed_challenge_stat[34].world_record = 71.07f;
			speed_challenge_stat[35].world_record = 70.50f;

			saveSpeedChallengeStat();
        }


        // Same pattern for the random array, which has no default records.
        if (File.Exists(Application.persistentDataPath + "/random.dat")) {
            file = File.Open(Application.persistentDataPath + "/random.dat", FileMode.Open);
            try { random_stat = (RandomStatistics[])bf.Deserialize(file); }
            catch (Exception) { file.Close(); File.Delete(Application.persistentDataPath + "/random.dat"); }
            file.Close();
        }
        // Random stats are only reset: all 48 entries end up not done with a record of 0.
        if (!File.Exists(Application.persistentDataPath + "/random.dat")) {
            // ako ne postoji .dat file   


			// inicijalizira Stats

			for (int i=0; i<48; i++)
			{
				random_stat[i].done         = false;
				random_stat[i].world_record = 0f;
			}

			saveRandomStat();
        }
    }    



	/// <summary>
	/// Shows the loading overlay, starts the async scene load, and destroys the banner so it does
	/// not stay over the next scene.
	/// </summary>
	public void LoadLevelAsync(int level)
    {
		loadingImage.SetActive(true);
        StartCoroutine(LoadLevelWithBar(level));
		// Destroying the banner right after StartCoroutine is fine, because the coroutine only
		// runs to its first yield in this call and does not use the banner.
		bannerView.Destroy();
    }

	/// <summary>
	/// Runs once per frame until Unity reports the scene load done, copying the progress into the
	/// loading bar each time.
	/// </summary>
	IEnumerator LoadLevelWithBar(int level)
    {
        AsyncOperation async = SceneManager.LoadSceneAsync (level);
        while (!async.isDone) {
			// progress is read fresh every frame, so the bar only moves as far as Unity has
			// loaded.
			loadingBar.value = async.progress;
			yield return null;
		}
    }


	/// <summary>
	/// Order matters here. The level data objects are created before setLockedLevels reads their
	/// levelActive flags, and loadlevelsStat runs before it reads the done flags. All panels are
	/// hidden before the pack selection panel is shown.
	/// </summary>
	void Start() 
	{	
        // AdMob
		bannerView = new BannerView("YOUR_BANNER_AD_UNIT_ID", AdSize.SmartBanner, AdPosition.Bottom);
		// The banner request registers the simulator and the listed device IDs as test devices.
		// The interstitial below uses an identical request.
		AdRequest request = new AdRequest.Builder()
			.AddTestDevice(AdRequest.TestDeviceSimulator)
			.AddTestDevice ("29A0F6C8DD7D1C07A976E9F1465EABDB").
            AddTestDevice ("1667EF06E3ADB9BEA922546DD99C62DF").
		    AddTestDevice ("713394DE912D3D510000B08E6FF8D93C").
		    Build();
		bannerView.LoadAd(request);

		// The interstitial is only created and loaded here. Nothing in this file shows it.
		interstitialView = new InterstitialAd("YOUR_INTERSTITIAL_AD_UNIT_ID");
		AdRequest request2 = new AdRequest.Builder()
			.AddTestDevice(AdRequest.TestDeviceSimulator)
			.AddTestDevice ("29A0F6C8DD7D1C07A976E9F1465EABDB").
            AddTestDevice ("1667EF06E3ADB9BEA922546DD99C62DF").
		    AddTestDevice ("713394DE912D3D510000B08E6FF8D93C").
		    Build();
		interstitialView.LoadAd(request2);

        // ColliderTrack is switched on before anything else in the scene is configured.
        ColliderTrack.SetActive(true);

        // Picks fixed anchored positions for the four on-screen controls. Layouts 1 to 5 have
        // their own cases. Any other value, 0 included, falls to default. The Vector3 values
        // convert to Vector2, so the z of 0 is dropped.
        switch (playerData.ctrLayout)
        {
            case 1:
			    LeftControl.GetComponent<RectTransform>().anchoredPosition   = new Vector3( 210f,  65f, 0f);
			    RightControl.GetComponent<RectTransform>().anchoredPosition  = new Vector3( 334f,  65f, 0f);
			    JumpControl.GetComponent<RectTransform>().anchoredPosition   = new Vector3(-297f, 185f, 0f);
			    BrakeControl.GetComponent<RectTransform>().anchoredPosition  = new Vector3(-297f,  65f, 0f);
                break;
            case 2:
			    LeftControl.GetComponent<RectTransform>().anchoredPosition   = new Vector3(-297f, 184f, 0f);
			    RightControl.GetComponent<RectTransform>().anchoredPosition  = new Vector3( 297f, 184f, 0f);
			    JumpControl.GetComponent<RectTransform>().anchoredPosition   = new Vector3( 297f,  65f, 0f);
			    BrakeControl.GetComponent<RectTransform>().anchoredPosition  = new Vector3(-297f,  65f, 0f);	
                break;
            case 3:
			    LeftControl.GetComponent<RectTransform>().anchoredPosition   = new Vector3(-297f,  65f, 0f);
			    RightControl.GetComponent<RectTransform>().anchoredPosition  = new Vector3( 297f,  65f, 0f);
			    JumpControl.GetComponent<RectTransform>().anchoredPosition   = new Vector3( 297f, 184f, 0f);
			    BrakeControl.GetComponent<RectTransform>().anchoredPosition  = new Vector3(-297f, 184f, 0f);
                break;
            case 4:
			    LeftControl.GetComponent<RectTransform>().anchoredPosition   = new Vector3(-330f,  65f, 0f);
			    RightControl.GetComponent<RectTransform>().anchoredPosition  = new Vector3( 330f,  65f, 0f);
			    JumpControl.GetComponent<RectTransform>().anchoredPosition   = new Vector3( 112f,  65f, 0f);
			    BrakeControl.GetComponent<RectTransform>().anchoredPosition  = new Vector3(-108f,  65f, 0f);
                break;
            case 5:
			    LeftControl.GetComponent<RectTransform>().anchoredPosition   = new Vector3(-330f,  65f, 0f);
			    RightControl.GetComponent<RectTransform>().anchoredPosition  = new Vector3( 330f,  65f, 0f);
			    JumpControl.GetComponent<RectTransform>().anchoredPosition   = new Vector3(-108f,  65f, 0f);
			    BrakeControl.GetComponent<RectTransform>().anchoredPosition  = new Vector3( 112f,  65f, 0f);
                break;
            // Default places left and right together on the left side, and jump and brake stacked
            // on the right.
            default:
			    LeftControl.GetComponent<RectTransform>().anchoredPosition   = new Vector3(-325f,  65f, 0f);
			    RightControl.GetComponent<RectTransform>().anchoredPosition  = new Vector3(-202f,  65f, 0f);
			    JumpControl.GetComponent<RectTransform>().anchoredPosition   = new Vector3( 297f, 185f, 0f);
			    BrakeControl.GetComponent<RectTransform>().anchoredPosition  = new Vector3( 297f,  65f, 0f);
                break;
        }

        
        // Stores each track's starting vertical texture tiling, one entry per element of Track in
        // the same order. In Unity, reading .material gives each renderer its own material
        // instance.
        currTilingY = new float[Track.Length];

        for (int i=0; i<currTilingY.Length; i++)
            currTilingY[i] = Track[i].GetComponent<MeshRenderer>().material.mainTextureScale.y;

        // Each data array gets a fresh object in every slot. setLockedLevels reads levelActive
        // from slots 0 to 47 of all eight arrays, so each must have at least 48.
        for (int i=0; i<learn_data.Length;      i++)    learn_data[i]   = new LearnData();
        for (int i=0; i<arcade_data.Length;     i++)    arcade_data[i]  = new ArcadeData();
        for (int i=0; i<speed_data.Length;      i++)    speed_data[i]   = new SpeedData();
        for (int i=0; i<thinker_data.Length;    i++)    thinker_data[i] = new ThinkerData();
        for (int i=0; i<junk_data.Length;       i++)    junk_data[i]    = new JunkData();
        for (int i=0; i<arcade_challenge_data.Length;   i++)    arcade_challenge_data[i] = new ArcadeChallengeData();
        for (int i=0; i<speed_challenge_data.Length;    i++)    speed_challenge_data[i]  = new SpeedChallengeData();
        for (int i=0; i<random_data.Length;     i++)    random_data[i]  = new RandomData();


        // Game, level, result, pause and options panels all start hidden, so only the pack
        // selection panel activated below is visible.
        trailblazerGame.SetActive(false); 
        gameUIPanel.SetActive(false);
        levelSelectionPanel.SetActive(false);
        
        youWinPanel.SetActive(false);
        youLostPanel.SetActive(false);

        pausemenuPanel.SetActive(false);                
        optionsMenu.SetActive(false);
               
        warpParticles.SetActive(false);

        // The scene always starts unpaused.
        isPaused = false;

        // Stats must be loaded or reset before InitLevelData and setLockedLevels use them.
        loadlevelsStat();
        InitLevelData();
        // Pack 2 is preselected. The three colors below get the same values levelPackOnArcadeClick
        // sets, so the opening screen matches pack 2.
        levelpack_selected = 2; 
        // coloring

        bojatekstaT.r = 0.79215685f;
		bojatekstaT.g = 0.79215685f;
		bojatekstaT.b = 0.79215685f;
		bojatekstaT.a = 1f;

        bojatekstaG.r = 0.79215685f;
		bojatekstaG.g = 0.79215685f;
		bojatekstaG.b = 0.79215685f;
		bojatekstaG.a = 1f;

        bojatekstaM.r = 0.79215685f;
		bojatekstaM.g = 0.79215685f;
		bojatekstaM.b = 0.79215685f;
		bojatekstaM.a = 1f;

        // The pack selection panel is shown before its contents are filled, so the counters and
        // stars update on a visible panel.
        levelPackSelectionPanel.SetActive(true);
        
        // Fills name, mileage, counters, stars and button states from the data prepared above.
        setLockedLevels();

        levelPackMusic.Play();


		// TTMax keeps the title's font size from scene start, before any pack click sets it to 0.
		TTMax = levelPackTileText.fontSize;
        // With tilt on, the left and right buttons get trebalinam false and the tilt input gets
        // true. Without tilt it is the other way round, so only one steering input is flagged at a
        // time.
        if (playerData.tilt)
        {
		    LeftControl.GetComponent<TrebaLiNam>().trebalinam = false;
		    RightControl.GetComponent<TrebaLiNam>().trebalinam = false;
		    tiltInput.GetComponent<TrebaLiNam>().trebalinam = true;
        }
        else
        {
		    LeftControl.GetComponent<TrebaLiNam>().trebalinam = true;
		    RightControl.GetComponent<TrebaLiNam>().trebalinam = true;
		    tiltInput.GetComponent<TrebaLiNam>().trebalinam = false;
        }


        // Clearing first keeps the pool from growing if Start runs again on the same list.
        djubreObjectsLista.Clear();

        // Builds the pool: maxDjubreObjekata clones of each child of djubreSabloni. For example, 3
        // templates with a max of 10 give 30 inactive clones.
        foreach (Transform element in djubreSabloni.transform)
        {			
            for (int i=0; i<maxDjubreObjekata; i++)
			{

				// The tag is set on the template before cloning, so each clone is created already
				// tagged "junk".
				element.tag = "junk";
				// Clones spawn at the origin with a random rotation and are deactivated at once,
				// so they are hidden until used.
				Transform rbEl = Instantiate(element, Vector3.zero, UnityEngine.Random.rotation);
                rbEl.gameObject.SetActive(false);
				djubreObjectsLista.Add (rbEl);
            }
        }

        // testObjekatZaGasenje is switched off as the last step of Start.
        testObjekatZaGasenje.SetActive(false);
    }


    /// <summary>
    /// Counts active and done levels per pack, lights completion and rank stars, and enables or
    /// disables the pack buttons. It reads all eight data and stats arrays at indices 0 to 47.
    /// </summary>
    private void setLockedLevels()
    {
        textNamePack     .text = playerData.playerName;
        // The mileage is shown with two decimals, so 3.5 becomes "mileage: 3.50mi".
        textMileagePack  .text = "mileage: " + string.Format("{0:0.00}", playerData.mileage) + "mi";

        // Buttons 0 to 4 are always disabled here, whatever the stats say.
        levelPackButton[0].enabled = false;
        levelPackButton[1].enabled = false;
        levelPackButton[2].enabled = false;
        levelPackButton[3].enabled = false;
        levelPackButton[4].enabled = false;


		// Rekvalifikacija LP i njen rang
        int[] brojAktivnih = new int[8];
		// Index order for both counters: 0 learn, 1 arcade, 2 speed, 3 thinker, 4 junk, 5 arcade
		// challenge, 6 speed challenge, 7 random.
		int[] brojGotovih  = new int[8];

        // A done flag is counted even when its level is not active, so the done count is not
        // capped by the active count.
        for (int i=0; i<48; i++)
        {
			if (learn_data[i].levelActive) brojAktivnih[0]++;
			if (learn_stat[i].done)        brojGotovih[0]++;

			if (arcade_data[i].levelActive) brojAktivnih[1]++;
			if (arcade_stat[i].done)        brojGotovih[1]++;

			if (speed_data[i].levelActive) brojAktivnih[2]++;
			if (speed_stat[i].done)        brojGotovih[2]++;

			if (thinker_data[i].levelActive) brojAktivnih[3]++;
			if (thinker_stat[i].done)        brojGotovih[3]++;

			if (junk_data[i].levelActive) brojAktivnih[4]++;
			if (junk_stat[i].done)        brojGotovih[4]++;

			if (arcade_challenge_data[i].levelActive) brojAktivnih[5]++;
			if (arcade_challenge_stat[i].done)        brojGotovih[5]++;

			if (speed_challenge_data[i].levelActive) brojAktivnih[6]++;
			if (speed_challenge_stat[i].done)        brojGotovih[6]++;

			if (random_data[i].levelActive) brojAktivnih[7]++;
			if (random_stat[i].done)        brojGotovih[7]++;
        }

        // rang counts finished packs. It only moves forward, so rank stars light up from slot 0 in
        // order no matter which packs finished.
        int rang=0;
        Color offc = new Color(0.2f, 0.2f, 0.2f, 1f);
        for (int i=0; i<8; i++)
        {
            starImagesRank[i].color = offc;
            // Each counter reads "done/active", for example "12/36".
            lvlCounter[i].text = brojGotovih[i] + "/" + brojAktivnih[i];

		    starImages[i].enabled = false;
		    // A pack counts as complete only with at least one active level and equal counts. A
		    // pack with 0 active shows no star even though 0 equals 0. For example, if packs 0 and
		    // 3 are complete, their stars show and rank stars 0 and 1 turn white.
		    if (brojAktivnih[i] > 0 && brojGotovih[i] == brojAktivnih[i])
		    {
		    	starImages[i].enabled = true;
			    starImagesRank[rang++].color = Color.white;    
		    }
        }

		// zakljucavanje / otkljucavanje LPs

        if (brojAktivnih[1] == brojGotovih[1])
    		 levelPackButton[5].enabled = false;
        else levelPackButton[5].enabled = true;

        // Like the arcade check just above, button 6 is disabled once the speed counts are equal,
        // and that includes 0 equal to 0.
        if (brojAktivnih[2] == brojGotovih[2])
			 levelPackButton[6].enabled = false;
        else levelPackButton[6].enabled = true;

        // Button 7 depends on mileage instead of level counts. It is disabled at or above
        // challengeMileage.
        if (playerData.mileage >= challengeMileage)
             levelPackButton[7].enabled = false;
        else levelPackButton[7].enabled = true;


        // The review button is hidden by default and shown only by the check below.
        reviewButton.SetActive(false);

    	// Shows only when buttons 5, 6 and 7 have all ended up disabled and reviewcnt is above 0.
    	if (!levelPackButton[5].enabled && 
            !levelPackButton[6].enabled && 
            !levelPackButton[7].enabled && playerData.reviewcnt > 0)
    		 reviewButton.SetActive(true);
    }



	/// <summary>
	/// Selects pack 1. It clears the locked message, enables Continue, plays the click sound,
	/// retitles the tile and applies the pack's colors.
	/// </summary>
	public void levelPackOnLearnClick()
	{
		// Clearing lockedText removes any message left from an earlier selection.
		lockedText.text = string.Empty;
		levelPackContinueButton.interactable = true;

		levelpack_selected = 1;

		clang.Play();

		// The title is changed only when Equals(null) reports false for levelPackTileText.
		if (!levelPackTileText.Equals(null))
		{
			// Font size is set to 0 along with the new title. TTMax still holds the size read in
			// Start.
			levelPackTileText.fontSize = 0;
			levelPackTileText.text = "LEARN";
		}

        // Learn uses a light green for T and the same darker green for G and M.
        bojatekstaT.r = 0.7647059f;
		bojatekstaT.g = 0.9607843f;
		bojatekstaT.b = 0.7137255f;
		bojatekstaT.a = 1f;

        bojatekstaG.r = 0.37254903f;
		bojatekstaG.g = 0.46666667f;
		bojatekstaG.b = 0.37254903f;
		bojatekstaG.a = 1f;

        bojatekstaM.r = 0.37254903f;
		bojatekstaM.g = 0.46666667f;
		bojatekstaM.b = 0.37254903f;
		bojatekstaM.a = 1f;
	}

	/// <summary>
	/// Selects pack 2, the pack Start preselects. The steps are the same as for Learn.
	/// </summary>
	public void levelPackOnArcadeClick()
	{
		lockedText.text = string.Empty;
		levelPackContinueButton.interactable = true;

		levelpack_selected = 2;

		clang.Play();

		if (!levelPackTileText.Equals(null))
		{
			levelPackTileText.fontSize = 0;
			levelPackTileText.text = "ARCADE";
		}

        // These are the grey values Start sets, so selecting Arcade restores the opening colors.
        bojatekstaT.r = 0.79215685f;
		bojatekstaT.g = 0.79215685f;
		bojatekstaT.b = 0.79215685f;
		bojatekstaT.a = 1f;

        bojatekstaG.r = 0.79215685f;
		bojatekstaG.g = 0.79215685f;
		bojatekstaG.b = 0.79215685f;
		bojatekstaG.a = 1f;

        bojatekstaM.r = 0.79215685f;
		bojatekstaM.g = 0.79215685f;
		bojatekstaM.b = 0.79215685f;
		bojatekstaM.a = 1f;
	}

	/// <summary>
	/// Selects pack 3. The steps are the same as for the other pack handlers.
	/// </summary>
	public void levelPackOnSpeedClick()
	{
		lockedText.text = string.Empty;
		levelPackContinueButton.interactable = true;

		levelpack_selected = 3;

		clang.Play();

		if (!levelPackTileText.Equals(null))
		{
			levelPackTileText.fontSize = 0;
			levelPackTileText.text = "SPEED";
		}

		// Speed gives T, G and M one shared color, like Arcade does, but with a different shade.
		bojatekstaT.r = 0.6352941f;
		bojatekstaT.g = 0.6392157f;
		bojatekstaT.b = 0.5568628f;
		bojatekstaT.a = 1f;

        bojatekstaG.r = 0.6352941f;
		bojatekstaG.g = 0.6392157f;
		bojatekstaG.b = 0.5568628f;
		bojatekstaG.a = 1f;

        bojatekstaM.r = 0.6352941f;
		bojatekstaM.g = 0.6392157f;
		bojatekstaM.b = 0.5568628f;
		bojatekstaM.a = 1f;
	}
}
