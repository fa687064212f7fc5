/*
 * Fills three fixed level tables, thinker_data, junk_data and arcade_challenge_data, with
 * per-level settings, and shows or hides the objects in djubreObjectsLista at random spots over
 * the track. Each Init method follows the same two steps: it first sets levelActive to false on
 * slots 0 to 47, then writes entries starting at slot 0. The active slots therefore form an
 * unbroken run from slot 0: 24 for thinker_data, 36 for junk_data and 36 for
 * arcade_challenge_data. doJunk and undoJunk share only djubreObjectsLista and the track size
 * fields. Each doJunk call picks new positions from scratch, and undoJunk only hides the objects.
 */
using UnityEngine;

public partial class Manager : MonoBehaviour {
		
	/// <summary>
	/// Builds the thinker table in place. It writes levelActive, levelname, filename, flat and
	/// tileChar for slots 0 to 23, after the loop below has cleared every slot's flag. Each
	/// filename is "thinker" plus the slot index as two digits, so slot 7 gets "thinker07". Every
	/// entry gets its own new flat and tileChar arrays, so no two slots share an array instance.
	/// Calling this again gives the active slots the same values again and leaves slots 24 to 47
	/// inactive.
	/// </summary>
	void InitThinkerLevelData(){
		
		// thinker_data must have at least 48 elements, or this loop throws
		// IndexOutOfRangeException. If the element type is a reference type, each element must
		// also already exist, or the assignment throws NullReferenceException. Only levelActive is
		// reset here, so levelname, filename and the arrays in slots 24 to 47 keep whatever they
		// held before. They are marked inactive, but they are not cleared.
		for(int i = 0; i < 48; i++)
		{
			thinker_data[i].levelActive = false;
		}
		
		// Slot 0 sets the pattern that every later entry repeats: the active flag, a display
		// levelname, a filename made from the slot index, then the flat and tileChar arrays.
		thinker_data[0].levelActive = true;
		thinker_data[0].levelname = "Mimas";
		thinker_data[0].filename = "thinker00";
		// In every entry of all three tables, flat and tileChar have the same length: one float
		// for each char, kept in the same order. Here both have one element. Any new entry that
		// follows the shown data keeps the two arrays the same length.
		thinker_data[0].flat = new float[]{0.0f};
		thinker_data[0].tileChar = new char[] {'A'};
				
		thinker_data[1].levelActive = true;
		thinker_data[1].levelname = "Enceladus";
		thinker_data[1].filename = "thinker01";
		thinker_data[1].flat = new float[]{0.0f, 0.0f};
		thinker_data[1].tileChar = new char[] {'R','S'};
		
		thinker_data[2].levelActive = true;
		thinker_data[2].levelname = "Tethys";
		thinker_data[2].filename = "thinker02";
		thinker_data[2].flat = new float[]{0.0f, 0.0f};
		thinker_data[2].tileChar = new char[] {'W','V'};
		
		thinker_data[3].levelActive = true;
		thinker_data[3].levelname = "Dione";
		thinker_data[3].filename = "thinker03";
		thinker_data[3].flat = new float[]{0.0f};
		thinker_data[3].tileChar = new char[] {'I'};
		
		thinker_data[4].levelActive = true;
		thinker_data[4].levelname = "Rhea";
		thinker_data[4].filename = "thinker04";
		// Slot 4 is the first entry in this table with a nonzero flat value, 0.07 at index 0,
		// paired with 'I'. Only slots 4, 16 and 23 in the thinker table have a nonzero value. In
		// slots 16 and 23 it sits at index 1, paired with 'R'.
		thinker_data[4].flat = new float[]{0.07f, 0.0f};
		thinker_data[4].tileChar = new char[] {'I','J'};
		
		thinker_data[5].levelActive = true;
		thinker_data[5].levelname = "Titan";
		thinker_data[5].filename = "thinker05";
		thinker_data[5].flat = new float[]{0.0f, 0.0f};
		thinker_data[5].tileChar = new char[] {'S','J'};
		
		thinker_data[6].levelActive = true;
		thinker_data[6].levelname = "Iapetus";
		thinker_data[6].filename = "thinker06";
		thinker_data[6].flat = new float[]{0.0f, 0.0f};
		thinker_data[6].tileChar = new char[] {'G','M'};
		
		thinker_data[7].levelActive = true;
		thinker_data[7].levelname = "Methone";
		thinker_data[7].filename = "thinker07";
		thinker_data[7].flat = new float[]{0.0f, 0.0f};
		thinker_data[7].tileChar = new char[] {'J','V'};
		
		thinker_data[8].levelActive = true;
		thinker_data[8].levelname = "Anthe";
		thinker_data[8].filename = "thinker08";
		thinker_data[8].flat = new float[]{0.0f, 0.0f};
		thinker_data[8].tileChar = new char[] {'W','B'};
		
		thinker_data[9].levelActive = true;
		thinker_data[9].levelname = "Pallene";
		thinker_data[9].filename = "thinker09";
		thinker_data[9].flat = new float[]{0.0f};
		thinker_data[9].tileChar = new char[] {'A'};
		
		thinker_data[10].levelActive = true;
		thinker_data[10].levelname = "Telesto";
		thinker_data[10].filename = "thinker10";
		thinker_data[10].flat = new float[]{0.0f, 0.0f};
		thinker_data[10].tileChar = new char[] {'G','R'};
		
		thinker_data[11].levelActive = true;
		thinker_data[11].levelname = "Miranda";
		thinker_data[11].filename = "thinker11";
		thinker_data[11].flat = new float[]{0.0f};
		thinker_data[11].tileChar = new char[] {'V'};
		
		thinker_data[12].levelActive = true;
		thinker_data[12].levelname = "Titania";
		thinker_data[12].filename = "thinker12";
		thinker_data[12].flat = new float[]{0.0f, 0.0f};
		thinker_data[12].tileChar = new char[] {'S','I'};
		
		thinker_data[13].levelActive = true;
		thinker_data[13].levelname = "Ariel";
		thinker_data[13].filename = "thinker13";
		thinker_data[13].flat = new float[]{0.0f, 0.0f};
		thinker_data[13].tileChar = new char[] {'J','M'};
		
		thinker_data[14].levelActive = true;
		thinker_data[14].levelname = "Umbriel";
		thinker_data[14].filename = "thinker14";
		thinker_data[14].flat = new float[]{0.0f};
		thinker_data[14].tileChar = new char[] {'S'};
		
		thinker_data[15].levelActive = true;
		thinker_data[15].levelname = "Oberon";
		thinker_data[15].filename = "thinker15";
		thinker_data[15].flat = new float[]{0.0f};
		thinker_data[15].tileChar = new char[] {'V'};
		
		thinker_data[16].levelActive = true;
		thinker_data[16].levelname = "Puck";
		thinker_data[16].filename = "thinker16";
		// A nonzero value at index 1 here (0.17) goes with the second char, 'R'. Index 0 stays
		// 0.0f, paired with 'G'.
		thinker_data[16].flat = new float[]{0.0f, 0.17f};
		thinker_data[16].tileChar = new char[] {'G','R'};
		
		thinker_data[17].levelActive = true;
		thinker_data[17].levelname = "Cordelia";
		thinker_data[17].filename = "thinker17";
		thinker_data[17].flat = new float[]{0.0f};
		thinker_data[17].tileChar = new char[] {'B'};
		
		thinker_data[18].levelActive = true;
		thinker_data[18].levelname = "Ophelia";
		thinker_data[18].filename = "thinker18";
		thinker_data[18].flat = new float[]{0.0f};
		thinker_data[18].tileChar = new char[] {'A'};
		
		thinker_data[19].levelActive = true;
		thinker_data[19].levelname = "Belinda";
		thinker_data[19].filename = "thinker19";
		thinker_data[19].flat = new float[]{0.0f};
		thinker_data[19].tileChar = new char[] {'W'};
		
		thinker_data[20].levelActive = true;
		thinker_data[20].levelname = "Cressida";
		thinker_data[20].filename = "thinker20";
		thinker_data[20].flat = new float[]{0.0f};
		thinker_data[20].tileChar = new char[] {'S'};
		
		thinker_data[21].levelActive = true;
		thinker_data[21].levelname = "Portia";
		thinker_data[21].filename = "thinker21";
		thinker_data[21].flat = new float[]{0.0f};
		thinker_data[21].tileChar = new char[] {'R'};
		
		thinker_data[22].levelActive = true;
		thinker_data[22].levelname = "Cupid";
		thinker_data[22].filename = "thinker22";
		thinker_data[22].flat = new float[]{0.0f};
		thinker_data[22].tileChar = new char[] {'J'};
		
		thinker_data[23].levelActive = true;
		thinker_data[23].levelname = "Bianca";
		thinker_data[23].filename = "thinker23";
		thinker_data[23].flat = new float[]{0.0f, 0.15f};
		// Slot 23 is the last thinker entry. To add a level, write slot 24 with the same five
		// fields. The clearing loop above stops at 48, so slot 47 is the highest index it resets.
		thinker_data[23].tileChar = new char[] {'B','R'};

	}
	
	/// <summary>
	/// Builds the junk table in the same two steps as the thinker table, filling slots 0 to 35.
	/// Here each filename is "j" plus the two-digit slot index, for example "j05" for slot 5.
	/// Entries have between one and four flat and tileChar elements.
	/// </summary>
	void InitJunkLevelData(){
		
		// Needs junk_data to hold at least 48 elements, for the same reason as the thinker loop.
		// Slots 36 to 47 end up inactive, but their other fields are left as they were.
		for(int i = 0; i < 48; i++)
		{
			junk_data[i].levelActive = false;
		}
		
		junk_data[0].levelActive = true;
		junk_data[0].levelname = "Spica";
		junk_data[0].filename = "j00";
		junk_data[0].flat = new float[]{0.0f};
		junk_data[0].tileChar = new char[] {'R'};
		
		junk_data[1].levelActive = true;
		junk_data[1].levelname = "Rigel";
		junk_data[1].filename = "j01";
		junk_data[1].flat = new float[]{0.0f};
		junk_data[1].tileChar = new char[] {'G'};
		
		junk_data[2].levelActive = true;
		junk_data[2].levelname = "Regulus";
		junk_data[2].filename = "j02";
		junk_data[2].flat = new float[]{0.0f, 0.0f};
		junk_data[2].tileChar = new char[] {'B', 'A'};		
		
		junk_data[3].levelActive = true;
		junk_data[3].levelname = "Taygeta";
		junk_data[3].filename = "j03";
		junk_data[3].flat = new float[]{0.0f};
		junk_data[3].tileChar = new char[] {'V'};
		
		junk_data[4].levelActive = true;
		junk_data[4].levelname = "Wezen";
		junk_data[4].filename = "j04";
		junk_data[4].flat = new float[]{0.0f, 0.0f};
		junk_data[4].tileChar = new char[] {'S','W'};
		
		junk_data[5].levelActive = true;
		junk_data[5].levelname = "Wasat";
		junk_data[5].filename = "j05";
		// This is the first three-element entry in this table. Only the last float is nonzero
		// (0.4), and it pairs with 'J'. Zeros at earlier indices pair with 'S' and 'V'.
		junk_data[5].flat = new float[]{0.0f, 0.0f, 0.4f};
		junk_data[5].tileChar = new char[] {'S','V','J'};
		
		junk_data[6].levelActive = true;
		junk_data[6].levelname = "Antares";
		junk_data[6].filename = "j06";
		junk_data[6].flat = new float[]{0.0f, 0.0f, 0.0f};
		junk_data[6].tileChar = new char[] {'S', 'W', 'J'};
		
		junk_data[7].levelActive = true;
		junk_data[7].levelname = "Arcturus";
		junk_data[7].filename = "j07";
		junk_data[7].flat = new float[]{0.0f};
		junk_data[7].tileChar = new char[] {'M'};
		
		junk_data[8].levelActive = true;
		junk_data[8].levelname = "Arrakis";
		junk_data[8].filename = "j08";
		junk_data[8].flat = new float[]{0.0f, 0.0f};
		junk_data[8].tileChar = new char[] {'B', 'M'};		
		
		junk_data[9].levelActive = true;
		junk_data[9].levelname = "Betelgeuse";
		junk_data[9].filename = "j09";
		junk_data[9].flat = new float[]{0.0f};
		junk_data[9].tileChar = new char[] {'I'};
		
		junk_data[10].levelActive = true;
		junk_data[10].levelname = "Capella";
		junk_data[10].filename = "j10";
		junk_data[10].flat = new float[]{0.0f};
		junk_data[10].tileChar = new char[] {'R'};
		
		junk_data[11].levelActive = true;
		junk_data[11].levelname = "Castor";
		junk_data[11].filename = "j11";
		junk_data[11].flat = new float[]{0.0f, 0.0f, 0.0f};
		junk_data[11].tileChar = new char[] {'B','V','R'};
		
		junk_data[12].levelActive = true;
		junk_data[12].levelname = "Adara";
		junk_data[12].filename = "j12";
		junk_data[12].flat = new float[]{0.0f};
		junk_data[12].tileChar = new char[] {'W'};
		
		junk_data[13].levelActive = true;
		// This levelname is the same as slot 4's. The two entries still differ by filename ("j13"
		// against "j04") and by their arrays. Nothing in this method checks names for repeats.
		junk_data[13].levelname = "Wezen";
		junk_data[13].filename = "j13";
		junk_data[13].flat = new float[]{0.0f, 0.6f};
		junk_data[13].tileChar = new char[] {'J','W'};
		
		junk_data[14].levelActive = true;
		junk_data[14].levelname = "Alpheratz";
		junk_data[14].filename = "j14";
		junk_data[14].flat = new float[]{0.0f};
		junk_data[14].tileChar = new char[] {'S'};
		
		junk_data[15].levelActive = true;
		junk_data[15].levelname = "Pherkad";
		junk_data[15].filename = "j15";
		junk_data[15].flat = new float[]{0.0f, 0.0f, 0.2f};
		junk_data[15].tileChar = new char[] {'G','V','M'};
		
		junk_data[16].levelActive = true;
		junk_data[16].levelname = "Kocab";
		junk_data[16].filename = "j16";
		junk_data[16].flat = new float[]{0.0f, 0.0f};
		junk_data[16].tileChar = new char[] {'B','W'};
		
		junk_data[17].levelActive = true;
		junk_data[17].levelname = "Alcor";
		junk_data[17].filename = "j17";
		junk_data[17].flat = new float[]{0.0f};
		junk_data[17].tileChar = new char[] {'I'};
		
		junk_data[18].levelActive = true;
		junk_data[18].levelname = "Mizar";
		junk_data[18].filename = "j18";
		junk_data[18].flat = new float[]{0.0f};
		junk_data[18].tileChar = new char[] {'V'};
		
		junk_data[19].levelActive = true;
		junk_data[19].levelname = "Rubidea";
		junk_data[19].filename = "j19";
		junk_data[19].flat = new float[]{0.0f};
		junk_data[19].tileChar = new char[] {'A'};
		
		junk_data[20].levelActive = true;
		junk_data[20].levelname = "Palida";
		junk_data[20].filename = "j20";
		junk_data[20].flat = new float[]{0.0f, 0.0f};
		junk_data[20].tileChar = new char[] {'J', 'G'};
		
		junk_data[21].levelActive = true;
		junk_data[21].levelname = "Gacrux";
		junk_data[21].filename = "j21";
		junk_data[21].flat = new float[]{0.0f, 0.2f};
		junk_data[21].tileChar = new char[] {'M', 'S'};
		
		junk_data[22].levelActive = true;
		junk_data[22].levelname = "Becrux";
		junk_data[22].filename = "j22";
		junk_data[22].flat = new float[]{0.0f};
		junk_data[22].tileChar = new char[] {'W'};
		
		junk_data[23].levelActive = true;
		junk_data[23].levelname = "Acrux";
		junk_data[23].filename = "j23";
		junk_data[23].flat = new float[]{0.0f, 0.0f};
		junk_data[23].tileChar = new char[] {'R', 'G'};
		
		junk_data[24].levelActive = true;
		// levelname is free text and can hold spaces, digits and hyphens, as in "v Phe", "WASP-18"
		// and "Gliese 623". filename still keeps the plain jNN form.
		junk_data[24].levelname = "v Phe";
		junk_data[24].filename = "j24";
		junk_data[24].flat = new float[]{0.0f, 0.0f, 0.3f};
		junk_data[24].tileChar = new char[] {'R','M','A'};
		
		junk_data[25].levelActive = true;
		junk_data[25].levelname = "WASP-18";
		junk_data[25].filename = "j25";
		junk_data[25].flat = new float[]{0.0f};
		junk_data[25].tileChar = new char[] {'R'};
		
		junk_data[26].levelActive = true;
		junk_data[26].levelname = "Celaeno";
		junk_data[26].filename = "j26";
		junk_data[26].flat = new float[]{0.0f, 0.25f};
		junk_data[26].tileChar = new char[] {'V', 'I'};
		
		junk_data[27].levelActive = true;
		junk_data[27].levelname = "Sterope I";
		junk_data[27].filename = "j27";
		junk_data[27].flat = new float[]{0.0f, 0.0f};
		junk_data[27].tileChar = new char[] {'M', 'S'};
		
		junk_data[28].levelActive = true;
		junk_data[28].levelname = "Gliese 623";
		junk_data[28].filename = "j28";
		junk_data[28].flat = new float[]{0.0f};
		junk_data[28].tileChar = new char[] {'B'};

		junk_data[29].levelActive = true;
		junk_data[29].levelname = "Crux";
		junk_data[29].filename = "j29";
		junk_data[29].flat = new float[]{0.0f};
		junk_data[29].tileChar = new char[] {'W'};
		
		junk_data[30].levelActive = true;
		junk_data[30].levelname = "Virgo";
		junk_data[30].filename = "j30";
		junk_data[30].flat = new float[]{0.0f, 0.0f};
		junk_data[30].tileChar = new char[] {'J', 'G'};
		
		junk_data[31].levelActive = true;
		junk_data[31].levelname = "Orion";
		junk_data[31].filename = "j31";
		junk_data[31].flat = new float[]{0.0f, 0.0f, 0.28f};
		junk_data[31].tileChar = new char[] {'A','W','S'};
		
		junk_data[32].levelActive = true;
		junk_data[32].levelname = "Mintaka AB";
		junk_data[32].filename = "j32";
		junk_data[32].flat = new float[]{0.0f};
		junk_data[32].tileChar = new char[] {'I'};
		
		junk_data[33].levelActive = true;
		junk_data[33].levelname = "Meissa A";
		junk_data[33].filename = "j33";
		// The only four-element entry in the junk table. Its single nonzero float, 0.1, is the
		// last one and pairs with 'R'.
		junk_data[33].flat = new float[]{0.0f, 0.0f, 0.0f, 0.1f};
		junk_data[33].tileChar = new char[] {'V', 'S', 'A', 'R'};
		
		junk_data[34].levelActive = true;
		junk_data[34].levelname = "Pollux";
		junk_data[34].filename = "j34";
		junk_data[34].flat = new float[]{0.0f};
		junk_data[34].tileChar = new char[] {'M'};
		
		// Slot 35 is the last junk entry, so slots 36 to 47 stay inactive after this method
		// returns.
		junk_data[35].levelActive = true;
		junk_data[35].levelname = "Gemini";
		junk_data[35].filename = "j35";
		junk_data[35].flat = new float[]{0.0f, 0.0f};
		junk_data[35].tileChar = new char[] {'R','V'};

	}

	/// <summary>
	/// Builds the arcade challenge table, slots 0 to 35, with filenames "a" plus the two-digit slot
	/// index. Besides the five fields the other tables use, each entry also sets vreme_stoperice,
	/// no_jumps and no_lives. Like the other Init methods, it rewrites only the slots it lists,
	/// after clearing all 48 flags.
	/// </summary>
	void InitArcadeChallengeLevelData(){
		
		// arcade_challenge_data also needs at least 48 elements. After this method, slots 36 to 47
		// are inactive, and their vreme_stoperice, no_jumps and no_lives values keep whatever they
		// held before.
		for(int i = 0; i < 48; i++)
		{
			arcade_challenge_data[i].levelActive = false;
		}
				
		arcade_challenge_data[0].levelActive = true;
		arcade_challenge_data[0].levelname = "Addicott";
		arcade_challenge_data[0].filename = "a00";
		arcade_challenge_data[0].flat = new float[]{0.0f, 0.0f};
		// Across this table, vreme_stoperice is a whole-number literal from 50 (slots 7 and 20) up
		// to 90 (slot 31). 60 is by far the most common value.
		arcade_challenge_data[0].vreme_stoperice = 60;
		arcade_challenge_data[0].tileChar = new char[] {'J', 'M'};
		// no_jumps is 0, 2, 6 or 7 in this table. Most entries use 0. Slots 0, 5, 7, 23 and 29 use
		// 2, slots 9, 18 and 31 use 6, and slot 3 uses 7.
		arcade_challenge_data[0].no_jumps = 2;
		// no_lives is 1 in every entry of this table.
		arcade_challenge_data[0].no_lives = 1;
				
		arcade_challenge_data[1].levelActive = true;
		arcade_challenge_data[1].levelname = "Celsius";
		arcade_challenge_data[1].filename = "a01";
		arcade_challenge_data[1].flat = new float[]{0.0f};
		arcade_challenge_data[1].vreme_stoperice = 60;
		arcade_challenge_data[1].tileChar = new char[] {'M'};
		arcade_challenge_data[1].no_jumps = 0;
		arcade_challenge_data[1].no_lives = 1;

		arcade_challenge_data[2].levelActive = true;
		arcade_challenge_data[2].levelname = "Pierre";
		arcade_challenge_data[2].filename = "a02";
		arcade_challenge_data[2].flat = new float[]{0.0f};
		arcade_challenge_data[2].vreme_stoperice = 55;
		arcade_challenge_data[2].tileChar = new char[] {'S'};
		arcade_challenge_data[2].no_jumps = 0;
		arcade_challenge_data[2].no_lives = 1;
				
		arcade_challenge_data[3].levelActive = true;
		arcade_challenge_data[3].levelname = "Otila";
		arcade_challenge_data[3].filename = "a03";
		arcade_challenge_data[3].flat = new float[]{0.0f, 0.0f, 0.4f};
		arcade_challenge_data[3].vreme_stoperice = 60;
		arcade_challenge_data[3].tileChar = new char[] {'A', 'W','B'};
		// 7 is the largest no_jumps in the table. This entry also has a nonzero flat value (0.4)
		// at its last index, paired with 'B'.
		arcade_challenge_data[3].no_jumps = 7;
		arcade_challenge_data[3].no_lives = 1;
		
		arcade_challenge_data[4].levelActive = true;
		arcade_challenge_data[4].levelname = "Pi Capricorni";
		arcade_challenge_data[4].filename = "a04";
		// Here the nonzero float is in the middle (index 1, 0.4), so it pairs with 'S'. 'R' and
		// 'W' get 0.0f.
		arcade_challenge_data[4].flat = new float[]{0.0f, 0.4f, 0.0f};
		arcade_challenge_data[4].vreme_stoperice = 60;
		arcade_challenge_data[4].tileChar = new char[] {'R', 'S', 'W'};
		arcade_challenge_data[4].no_jumps = 0;
		arcade_challenge_data[4].no_lives = 1;

		arcade_challenge_data[5].levelActive = true;
		arcade_challenge_data[5].levelname = "Polaris";
		arcade_challenge_data[5].filename = "a05";
		arcade_challenge_data[5].flat = new float[]{0.0f, 0.15f};
		arcade_challenge_data[5].vreme_stoperice = 65;
		arcade_challenge_data[5].tileChar = new char[] {'W', 'I'};
		arcade_challenge_data[5].no_jumps = 2;
		arcade_challenge_data[5].no_lives = 1;

		arcade_challenge_data[6].levelActive = true;
		arcade_challenge_data[6].levelname = "Oya";
		arcade_challenge_data[6].filename = "a06";
		arcade_challenge_data[6].flat = new float[]{0.0f, 0.35f};
		arcade_challenge_data[6].vreme_stoperice = 60;
		arcade_challenge_data[6].tileChar = new char[] {'V', 'R'};
		arcade_challenge_data[6].no_jumps = 0;
		arcade_challenge_data[6].no_lives = 1;

		arcade_challenge_data[7].levelActive = true;
		arcade_challenge_data[7].levelname = "Proteus";
		arcade_challenge_data[7].filename = "a07";
		arcade_challenge_data[7].flat = new float[]{0.0f, 0.0f};
		arcade_challenge_data[7].vreme_stoperice = 50;
		arcade_challenge_data[7].tileChar = new char[] {'R', 'G'};
		arcade_challenge_data[7].no_jumps = 2;
		arcade_challenge_data[7].no_lives = 1;
				
		arcade_challenge_data[8].levelActive = true;
		arcade_challenge_data[8].levelname = "Acrux";
		arcade_challenge_data[8].filename = "a08";
		// A four-element entry with every flat value at 0.0f, paired in order with 'I', 'M', 'J'
		// and 'B'. Only slots 8, 24 and 31 in this table have four elements.
		arcade_challenge_data[8].flat = new float[]{0.0f, 0.0f, 0.0f, 0.0f};
		arcade_challenge_data[8].vreme_stoperice = 60;
		arcade_challenge_data[8].tileChar = new char[] {'I', 'M', 'J', 'B'};
		arcade_challenge_data[8].no_jumps = 0;
		arcade_challenge_data[8].no_lives = 1;

		arcade_challenge_data[9].levelActive = true;
		arcade_challenge_data[9].levelname = "Bellatrix";
		arcade_challenge_data[9].filename = "a09";
		arcade_challenge_data[9].flat = new float[]{0.0f, 0.0f, 0.3f};
		arcade_challenge_data[9].vreme_stoperice = 55;
		arcade_challenge_data[9].tileChar = new char[] {'R', 'J', 'B'};
		arcade_challenge_data[9].no_jumps = 6;
		arcade_challenge_data[9].no_lives = 1;

		arcade_challenge_data[10].levelActive = true;
		arcade_challenge_data[10].levelname = "Pathall";
		arcade_challenge_data[10].filename = "a10";
		arcade_challenge_data[10].flat = new float[]{0.0f, 0.0f};
		arcade_challenge_data[10].vreme_stoperice = 55;
		arcade_challenge_data[10].tileChar = new char[] {'G', 'J'};
		arcade_challenge_data[10].no_jumps = 0;
		arcade_challenge_data[10].no_lives = 1;
		
		arcade_challenge_data[11].levelActive = true;
		arcade_challenge_data[11].levelname = "Winnecke 4";
		arcade_challenge_data[11].filename = "a11";
		arcade_challenge_data[11].flat = new float[]{0.0f};
		arcade_challenge_data[11].vreme_stoperice = 60;
		arcade_challenge_data[11].tileChar = new char[] {'J'};
		arcade_challenge_data[11].no_jumps = 0;
		arcade_challenge_data[11].no_lives = 1;
				
		arcade_challenge_data[12].levelActive = true;
		arcade_challenge_data[12].levelname = "Wolf 922";
		arcade_challenge_data[12].filename = "a12";
		arcade_challenge_data[12].flat = new float[]{0.0f, 0.0f};
		arcade_challenge_data[12].vreme_stoperice = 60;
		arcade_challenge_data[12].tileChar = new char[] {'A', 'I'};
		arcade_challenge_data[12].no_jumps = 0;
		arcade_challenge_data[12].no_lives = 1;

		arcade_challenge_data[13].levelActive = true;
		arcade_challenge_data[13].levelname = "Kajam";
		arcade_challenge_data[13].filename = "a13";
		arcade_challenge_data[13].flat = new float[]{0.0f, 0.05f};
		arcade_challenge_data[13].vreme_stoperice = 60;
		arcade_challenge_data[13].tileChar = new char[] {'R', 'G'};
		arcade_challenge_data[13].no_jumps = 0;
		arcade_challenge_data[13].no_lives = 1;

		arcade_challenge_data[14].levelActive = true;
		arcade_challenge_data[14].levelname = "Maia";
		arcade_challenge_data[14].filename = "a14";
		arcade_challenge_data[14].flat = new float[]{0.0f, 0.2f, 0.0f};
		arcade_challenge_data[14].vreme_stoperice = 60;
		arcade_challenge_data[14].tileChar = new char[] {'M', 'I', 'G'};
		arcade_challenge_data[14].no_jumps = 0;
		arcade_challenge_data[14].no_lives = 1;

		arcade_challenge_data[15].levelActive = true;
		arcade_challenge_data[15].levelname = "Alex";
		arcade_challenge_data[15].filename = "a15";
		arcade_challenge_data[15].flat = new float[]{0.0f, 0.0f};
		arcade_challenge_data[15].vreme_stoperice = 60;
		arcade_challenge_data[15].tileChar = new char[] {'A', 'V'};
		arcade_challenge_data[15].no_jumps = 0;
		arcade_challenge_data[15].no_lives = 1;
				
		arcade_challenge_data[16].levelActive = true;
		arcade_challenge_data[16].levelname = "Sirius M";
		arcade_challenge_data[16].filename = "a16";
		arcade_challenge_data[16].flat = new float[]{0.0f, 0.0f};
		arcade_challenge_data[16].vreme_stoperice = 60;
		arcade_challenge_data[16].tileChar = new char[] {'B', 'A'};
		arcade_challenge_data[16].no_jumps = 0;
		arcade_challenge_data[16].no_lives = 1;
		
		arcade_challenge_data[17].levelActive = true;
		arcade_challenge_data[17].levelname = "Naiad";
		arcade_challenge_data[17].filename = "a17";
		arcade_challenge_data[17].flat = new float[]{0.0f, 0.0f};
		arcade_challenge_data[17].vreme_stoperice = 55;
		arcade_challenge_data[17].tileChar = new char[] {'W', 'A'};
		arcade_challenge_data[17].no_jumps = 0;
		arcade_challenge_data[17].no_lives = 1;

		arcade_challenge_data[18].levelActive = true;
		arcade_challenge_data[18].levelname = "Kraz";
		arcade_challenge_data[18].filename = "a18";
		arcade_challenge_data[18].flat = new float[]{0.0f, 0.0f};
		arcade_challenge_data[18].vreme_stoperice = 55;
		arcade_challenge_data[18].tileChar = new char[] {'I', 'W'};
		arcade_challenge_data[18].no_jumps = 6;
		arcade_challenge_data[18].no_lives = 1;

		arcade_challenge_data[19].levelActive = true;
		arcade_challenge_data[19].levelname = "Coxa";
		arcade_challenge_data[19].filename = "a19";
		arcade_challenge_data[19].flat = new float[]{0.0f, 0.0f};
		arcade_challenge_data[19].vreme_stoperice = 60;
		arcade_challenge_data[19].tileChar = new char[] {'G', 'V'};
		arcade_challenge_data[19].no_jumps = 0;
		arcade_challenge_data[19].no_lives = 1;

		arcade_challenge_data[20].levelActive = true;
		arcade_challenge_data[20].levelname = "McFadden";
		arcade_challenge_data[20].filename = "a20";
		arcade_challenge_data[20].flat = new float[]{0.0f, 0.4f};
		arcade_challenge_data[20].vreme_stoperice = 50;
		arcade_challenge_data[20].tileChar = new char[] {'A', 'S'};
		arcade_challenge_data[20].no_jumps = 0;
		arcade_challenge_data[20].no_lives = 1;
		
		arcade_challenge_data[21].levelActive = true;
		arcade_challenge_data[21].levelname = "BE Cap";
		arcade_challenge_data[21].filename = "a21";
		arcade_challenge_data[21].flat = new float[]{0.0f};
		arcade_challenge_data[21].vreme_stoperice = 60;
		arcade_challenge_data[21].tileChar = new char[] {'G'};
		arcade_challenge_data[21].no_jumps = 0;
		arcade_challenge_data[21].no_lives = 1;

		arcade_challenge_data[22].levelActive = true;
		arcade_challenge_data[22].levelname = "55 UMa";
		arcade_challenge_data[22].filename = "a22";
		arcade_challenge_data[22].flat = new float[]{0.0f, 0.0f};
		arcade_challenge_data[22].vreme_stoperice = 60;
		arcade_challenge_data[22].tileChar = new char[] {'B', 'R'};
		arcade_challenge_data[22].no_jumps = 0;
		arcade_challenge_data[22].no_lives = 1;

		arcade_challenge_data[23].levelActive = true;
		arcade_challenge_data[23].levelname = "Proxima Centauri";
		arcade_challenge_data[23].filename = "a23";
		arcade_challenge_data[23].flat = new float[]{0.0f, 0.0f};
		arcade_challenge_data[23].vreme_stoperice = 60;
		arcade_challenge_data[23].tileChar = new char[] {'G', 'R'};
		arcade_challenge_data[23].no_jumps = 2;
		arcade_challenge_data[23].no_lives = 1;
				
		arcade_challenge_data[24].levelActive = true;
		arcade_challenge_data[24].levelname = "Okul";
		arcade_challenge_data[24].filename = "a24";
		arcade_challenge_data[24].flat = new float[]{0.0f, 0.0f, 0.0f, 0.15f};
		// 80 here goes with a four-element entry. The other four-element entries are slot 8 at 60
		// and slot 31 at 90, so the array size and vreme_stoperice do not rise together in the
		// shown data.
		arcade_challenge_data[24].vreme_stoperice = 80;
		arcade_challenge_data[24].tileChar = new char[] {'J', 'R', 'S', 'V'};
		arcade_challenge_data[24].no_jumps = 0;
		arcade_challenge_data[24].no_lives = 1;

		arcade_challenge_data[25].levelActive = true;
		arcade_challenge_data[25].levelname = "Avior";
		arcade_challenge_data[25].filename = "a25";
		arcade_challenge_data[25].flat = new float[]{0.0f, 0.0f};
		arcade_challenge_data[25].vreme_stoperice = 60;
		arcade_challenge_data[25].tileChar = new char[] {'S', 'B'};
		arcade_challenge_data[25].no_jumps = 0;
		arcade_challenge_data[25].no_lives = 1;

		arcade_challenge_data[26].levelActive = true;
		arcade_challenge_data[26].levelname = "Larissa";
		arcade_challenge_data[26].filename = "a26";
		arcade_challenge_data[26].flat = new float[]{0.0f, 0.0f};
		arcade_challenge_data[26].vreme_stoperice = 60;
		arcade_challenge_data[26].tileChar = new char[] {'A', 'V'};
		arcade_challenge_data[26].no_jumps = 0;
		arcade_challenge_data[26].no_lives = 1;
		
		arcade_challenge_data[27].levelActive = true;
		arcade_challenge_data[27].levelname = "Mirach";
		arcade_challenge_data[27].filename = "a27";
		arcade_challenge_data[27].flat = new float[]{0.0f, 0.0f};
		arcade_challenge_data[27].vreme_stoperice = 60;
		arcade_challenge_data[27].tileChar = new char[] {'S', 'V'};
		arcade_challenge_data[27].no_jumps = 0;
		arcade_challenge_data[27].no_lives = 1;
				
		arcade_challenge_data[28].levelActive = true;
		arcade_challenge_data[28].levelname = "Menkab";
		arcade_challenge_data[28].filename = "a28";
		arcade_challenge_data[28].flat = new float[]{0.0f, 0.0f};
		arcade_challenge_data[28].vreme_stoperice = 53;
		arcade_challenge_data[28].tileChar = new char[] {'A', 'G'};
		arcade_challenge_data[28].no_jumps = 0;
		arcade_challenge_data[28].no_lives = 1;

		arcade_challenge_data[29].levelActive = true;
		arcade_challenge_data[29].levelname = "Triton";
		arcade_challenge_data[29].filename = "a29";
		arcade_challenge_data[29].flat = new float[]{0.0f, 0.0f};
		arcade_challenge_data[29].vreme_stoperice = 60;
		arcade_challenge_data[29].tileChar = new char[] {'A', 'V'};
		arcade_challenge_data[29].no_jumps = 2;
		arcade_challenge_data[29].no_lives = 1;

		arcade_challenge_data[30].levelActive = true;
		arcade_challenge_data[30].levelname = "Galatea";
		arcade_challenge_data[30].filename = "a30";
		arcade_challenge_data[30].flat = new float[]{0.0f, 0.0f};
		arcade_challenge_data[30].vreme_stoperice = 60;
		arcade_challenge_data[30].tileChar = new char[] {'S', 'V'};
		arcade_challenge_data[30].no_jumps = 0;
		arcade_challenge_data[30].no_lives = 1;
		
		arcade_challenge_data[31].levelActive = true;
		arcade_challenge_data[31].levelname = "Despina";
		arcade_challenge_data[31].filename = "a31";
		arcade_challenge_data[31].flat = new float[]{0.0f, 0.0f, 0.3f, 0.0f};
		// 90 is the largest vreme_stoperice in the table. This entry also has no_jumps 6 and one
		// nonzero float, 0.3, at index 2, paired with 'V'.
		arcade_challenge_data[31].vreme_stoperice = 90;
		arcade_challenge_data[31].tileChar = new char[] {'B', 'S', 'V', 'W'};
		arcade_challenge_data[31].no_jumps = 6;
		arcade_challenge_data[31].no_lives = 1;
				
		arcade_challenge_data[32].levelActive = true;
		arcade_challenge_data[32].levelname = "Thalassa";
		arcade_challenge_data[32].filename = "a32";
		arcade_challenge_data[32].flat = new float[]{0.0f, 0.0f};
		arcade_challenge_data[32].vreme_stoperice = 70;
		arcade_challenge_data[32].tileChar = new char[] {'B', 'M'};
		arcade_challenge_data[32].no_jumps = 0;
		arcade_challenge_data[32].no_lives = 1;

		arcade_challenge_data[33].levelActive = true;
		arcade_challenge_data[33].levelname = "Atria";
		arcade_challenge_data[33].filename = "a33";
		arcade_challenge_data[33].flat = new float[]{0.0f, 0.0f, 0.0f};
		arcade_challenge_data[33].vreme_stoperice = 80;
		arcade_challenge_data[33].tileChar = new char[] {'R', 'S', 'V'};
		arcade_challenge_data[33].no_jumps = 0;
		arcade_challenge_data[33].no_lives = 1;

		arcade_challenge_data[34].levelActive = true;
		arcade_challenge_data[34].levelname = "Deneb";
		arcade_challenge_data[34].filename = "a34";
		arcade_challenge_data[34].flat = new float[]{0.0f, 0.0f};
		arcade_challenge_data[34].vreme_stoperice = 60;
		arcade_challenge_data[34].tileChar = new char[] {'A', 'M'};
		arcade_challenge_data[34].no_jumps = 0;
		arcade_challenge_data[34].no_lives = 1;

		arcade_challenge_data[35].levelActive = true;
		// levelname is stored exactly as written, mixed case included. The last arcade slot is 35,
		// which leaves slots 36 to 47 inactive.
		arcade_challenge_data[35].levelname = "ChEsS";
		arcade_challenge_data[35].filename = "a35";
		arcade_challenge_data[35].flat = new float[]{0.0f, 0.0f};
		arcade_challenge_data[35].vreme_stoperice = 85;
		arcade_challenge_data[35].tileChar = new char[] {'S', 'V'};
		arcade_challenge_data[35].no_jumps = 0;
		arcade_challenge_data[35].no_lives = 1;
	}

	// djubre iz bazena razbacano iznad staze
	void doJunk(){
		// Each call picks a fresh random position for every Transform in djubreObjectsLista, then
		// activates it. Objects that are already active just move, so repeated calls scatter them
		// again without any undo in between. An empty list does nothing.
		foreach(Transform djubre in djubreObjectsLista)
		{
			// Sets a world-space position. x is drawn from -trackWidth/2 to trackWidth/2, y from 1
			// to 10, and z from 0 to trackLenght * trackStretch, using Unity's float Random.Range,
			// which includes both ends. For example, trackWidth 8, trackLenght 100 and
			// trackStretch 2 give x in [-4, 4], y in [1, 10] and z in [0, 200]. If trackWidth is
			// 0, x is always 0.
			djubre.position = new Vector3(UnityEngine.Random.Range(-trackWidth / 2f, trackWidth / 2f), UnityEngine.Random.Range(1f, 10f), UnityEngine.Random.Range(0f, trackLenght * trackStretch));
			// The object is activated only after it is placed, so a hidden object comes back
			// already at its new spot.
			djubre.gameObject.SetActive(true);
		}
	}

	/// <summary>
	/// Hides every object in djubreObjectsLista without moving it. Their positions stay as doJunk
	/// last set them until the next doJunk call picks new ones.
	/// </summary>
	void undoJunk(){
		foreach(Transform djubre in djubreObjectsLista)
		{
			// Only deactivates the object. It stays in djubreObjectsLista, so the next doJunk call
			// places it and shows it again.
			djubre.gameObject.SetActive(false);
		}
	}
}
