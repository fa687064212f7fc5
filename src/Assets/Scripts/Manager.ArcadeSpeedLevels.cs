/*
 * Fills two level tables held by Manager, arcade_data and speed_data, with fixed settings for each
 * level: a levelname, a filename, parallel flat and tileChar arrays, a vreme_stoperice value, and
 * no_jumps and no_lives counts. Each method first sets levelActive to false on entries 0 through
 * 47. It then writes entries 0 through 35 and marks them active, so entries 36 to 47 are left
 * inactive after either call. The two methods write separate arrays and share no other state, so
 * they can run in either order. Calling one again rebuilds its table from the same literals.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Manager : MonoBehaviour
{
    /// <summary>
    /// Rebuilds arcade_data in place from literals. arcade_data must already hold at least 48
    /// usable entries when this runs. The clearing loop indexes 0 to 47 and throws
    /// IndexOutOfRangeException on a shorter array. If the element type is a class, each element
    /// must already be non-null before its fields can be assigned.
    /// </summary>
    void InitArcadeLevelData()
    {
        // The bound 48 is separate from the 36 entries written below. Indices 48 and above are not
        // touched by this loop, so an entry placed there would not be cleared first.
        for(int i=0;i<48;i++)
        {
            // Clearing first means any index not set again below ends up inactive, even if an
            // earlier call had set it true. Only levelActive is reset: the levelname, filename,
            // flat, tileChar and count fields of entries 36 to 47 keep whatever values they
            // already had.
            arcade_data[i].levelActive = false;
        }
        
        //0
        arcade_data[0].levelActive = true;
        // Every entry below repeats this same block of assignments. The levelname is free text and
        // is not derived from the index.
        arcade_data[0].levelname = "Addicott";
        // The filename is the letter a followed by the two-digit index. Index 0 gives a00, index 7
        // gives a07 and index 35 gives a35, and every arcade entry keeps to this pattern.
        arcade_data[0].filename = "a00";
        // flat and tileChar are written as parallel arrays, and in every arcade entry they have
        // the same length. Here both have two elements, so the first 0f lines up with J and the
        // second with M. Each entry allocates its own arrays, so no two entries share a flat or
        // tileChar array.
        arcade_data[0].flat = new float[] { 0f, 0f };
        // Across the arcade table, vreme_stoperice runs from 50 (entries 7 and 20) to 90 (entry
        // 31). Most entries, 22 of the 36, use 60.
        arcade_data[0].vreme_stoperice = 60;
        // Arcade tileChar letters come from A, B, G, I, J, M, R, S, V and W, and all ten appear
        // somewhere in the table. No letter repeats within a single entry.
        arcade_data[0].tileChar = new char[] {'J', 'M'};
        // Arcade no_jumps values are 0, 2, 6 or 7. Only entry 3 uses 7.
        arcade_data[0].no_jumps = 2;
        // no_lives is 2 for entries 0 through 11, except entry 10. From entry 10 on it is 3,
        // except entry 11 (2), entry 28 (0) and entry 33 (4).
        arcade_data[0].no_lives = 2;

        //1
        arcade_data[1].levelActive = true;
        // Entries with one tile character carry exactly one flat value. Entries 1, 2, 11 and 21
        // are the single-element arcade entries.
        arcade_data[1].levelname = "Celsius";
        arcade_data[1].filename = "a01";
        arcade_data[1].flat = new float[] { 0f };
        // Like entry 0, this entry uses 60 for vreme_stoperice but sets no_jumps to 0.
        arcade_data[1].vreme_stoperice = 60;
        arcade_data[1].tileChar = new char[] { 'M' };
        arcade_data[1].no_jumps = 0;
        arcade_data[1].no_lives = 2;

        //2
        arcade_data[2].levelActive = true;
        arcade_data[2].levelname = "Pierre";
        arcade_data[2].filename = "a02";
        arcade_data[2].flat = new float[] { 0f };
        // 55 is used by entries 2, 9, 10, 17 and 18.
        arcade_data[2].vreme_stoperice = 55;
        arcade_data[2].tileChar = new char[] { 'S' };
        arcade_data[2].no_jumps = 0;
        arcade_data[2].no_lives = 2;

        //3
        arcade_data[3].levelActive = true;
        arcade_data[3].levelname = "Otila";
        arcade_data[3].filename = "a03";
        // The only nonzero value sits in the third slot, so 0.4 pairs with B, not with A or W.
        arcade_data[3].flat = new float[] { 0f, 0f, 0.4f };
        arcade_data[3].vreme_stoperice = 60;
        // Three tile characters here match the three flat values above position for position.
        arcade_data[3].tileChar = new char[] { 'A', 'W', 'B' };
        // 7 is the largest no_jumps in the arcade table.
        arcade_data[3].no_jumps = 7;
        arcade_data[3].no_lives = 2;

        //4
        arcade_data[4].levelActive = true;
        arcade_data[4].levelname = "Pi Capricorni";
        arcade_data[4].filename = "a04";
        // Here the nonzero value is in the middle slot, so 0.4 pairs with S while R and W get 0f.
        arcade_data[4].flat = new float[] { 0f, 0.4f, 0f };
        arcade_data[4].vreme_stoperice = 60;
        arcade_data[4].tileChar = new char[] { 'R', 'S', 'W' };
        arcade_data[4].no_jumps = 0;
        arcade_data[4].no_lives = 2;

        //5
        arcade_data[5].levelActive = true;
        arcade_data[5].levelname = "Polaris";
        arcade_data[5].filename = "a05";
        // 0.15 is in the second slot and pairs with I; W gets 0f.
        arcade_data[5].flat = new float[] { 0f, 0.15f };
        // 65 appears only in this arcade entry.
        arcade_data[5].vreme_stoperice = 65;
        arcade_data[5].tileChar = new char[] { 'W', 'I' };
        arcade_data[5].no_jumps = 2;
        arcade_data[5].no_lives = 2;

        //6
        arcade_data[6].levelActive = true;
        arcade_data[6].levelname = "Oya";
        arcade_data[6].filename = "a06";
        // 0.35 pairs with R, the second tile character.
        arcade_data[6].flat = new float[] { 0f, 0.35f };
        arcade_data[6].vreme_stoperice = 60;
        arcade_data[6].tileChar = new char[] { 'V', 'R' };
        arcade_data[6].no_jumps = 0;
        arcade_data[6].no_lives = 2;

        //7
        arcade_data[7].levelActive = true;
        arcade_data[7].levelname = "Proteus";
        arcade_data[7].filename = "a07";
        arcade_data[7].flat = new float[] { 0f, 0f };
        // 50 is the smallest arcade vreme_stoperice, shared only with entry 20.
        arcade_data[7].vreme_stoperice = 50;
        arcade_data[7].tileChar = new char[] { 'R', 'G' };
        arcade_data[7].no_jumps = 2;
        arcade_data[7].no_lives = 2;

        //8
        arcade_data[8].levelActive = true;
        arcade_data[8].levelname = "Acrux";
        arcade_data[8].filename = "a08";
        // Four-element arrays are the largest in the arcade table; only entries 8, 24 and 31 have
        // them.
        arcade_data[8].flat = new float[] { 0f, 0f, 0f, 0f};
        arcade_data[8].vreme_stoperice = 60;
        arcade_data[8].tileChar = new char[] { 'I', 'M', 'J', 'B' };
        arcade_data[8].no_jumps = 0;
        arcade_data[8].no_lives = 2;

        //9
        arcade_data[9].levelActive = true;
        arcade_data[9].levelname = "Bellatrix";
        arcade_data[9].filename = "a09";
        // 0.3 pairs with B in the third slot.
        arcade_data[9].flat = new float[] { 0f, 0f, 0.3f };
        arcade_data[9].vreme_stoperice = 55;
        arcade_data[9].tileChar = new char[] { 'R', 'J', 'B' };
        // 6 is used here and again by entries 18 and 31.
        arcade_data[9].no_jumps = 6;
        arcade_data[9].no_lives = 2;

        //10
        arcade_data[10].levelActive = true;
        arcade_data[10].levelname = "Pathall";
        arcade_data[10].filename = "a10";
        arcade_data[10].flat = new float[] { 0f, 0f };
        arcade_data[10].vreme_stoperice = 55;
        arcade_data[10].tileChar = new char[] { 'G', 'J' };
        arcade_data[10].no_jumps = 0;
        // Entry 10 is the first arcade entry with 3 for no_lives; entry 11 goes back to 2.
        arcade_data[10].no_lives = 3;

        //11
        arcade_data[11].levelActive = true;
        arcade_data[11].levelname = "Winnecke 4";
        arcade_data[11].filename = "a11";
        arcade_data[11].flat = new float[] { 0f };
        arcade_data[11].vreme_stoperice = 60;
        arcade_data[11].tileChar = new char[] { 'J' };
        arcade_data[11].no_jumps = 0;
        arcade_data[11].no_lives = 2;

        //12
        arcade_data[12].levelActive = true;
        arcade_data[12].levelname = "Wolf 922";
        arcade_data[12].filename = "a12";
        arcade_data[12].flat = new float[] { 0f, 0f };
        arcade_data[12].vreme_stoperice = 60;
        // From this entry on, no_lives stays at 3 apart from entries 28 and 33.
        arcade_data[12].tileChar = new char[] { 'A', 'I' };
        arcade_data[12].no_jumps = 0;
        arcade_data[12].no_lives = 3;

        //13
        arcade_data[13].levelActive = true;
        arcade_data[13].levelname = "Kajam";
        arcade_data[13].filename = "a13";
        // 0.05 is the smallest nonzero flat value in the arcade table, and it pairs with G.
        arcade_data[13].flat = new float[] { 0f, 0.05f };
        arcade_data[13].vreme_stoperice = 60;
        arcade_data[13].tileChar = new char[] { 'R', 'G' };
        arcade_data[13].no_jumps = 0;
        arcade_data[13].no_lives = 3;

        //14
        arcade_data[14].levelActive = true;
        arcade_data[14].levelname = "Maia";
        arcade_data[14].filename = "a14";
        // 0.2 pairs with I, the middle of three tile characters.
        arcade_data[14].flat = new float[] { 0f, 0.2f, 0f };
        arcade_data[14].vreme_stoperice = 60;
        arcade_data[14].tileChar = new char[] { 'M', 'I', 'G' };
        arcade_data[14].no_jumps = 0;
        arcade_data[14].no_lives = 3;

        //15
        arcade_data[15].levelActive = true;
        arcade_data[15].levelname = "Alex";
        arcade_data[15].filename = "a15";
        arcade_data[15].flat = new float[] { 0f, 0f };
        arcade_data[15].vreme_stoperice = 60;
        arcade_data[15].tileChar = new char[] { 'A', 'V' };
        arcade_data[15].no_jumps = 0;
        arcade_data[15].no_lives = 3;

        //16
        arcade_data[16].levelActive = true;
        arcade_data[16].levelname = "Sirius M";
        arcade_data[16].filename = "a16";
        arcade_data[16].flat = new float[] { 0f, 0f };
        arcade_data[16].vreme_stoperice = 60;
        arcade_data[16].tileChar = new char[] { 'B', 'A' };
        arcade_data[16].no_jumps = 0;
        arcade_data[16].no_lives = 3;

        //17
        arcade_data[17].levelActive = true;
        arcade_data[17].levelname = "Naiad";
        arcade_data[17].filename = "a17";
        arcade_data[17].flat = new float[] { 0f, 0f };
        arcade_data[17].vreme_stoperice = 55;
        arcade_data[17].tileChar = new char[] { 'W', 'A' };
        arcade_data[17].no_jumps = 0;
        arcade_data[17].no_lives = 3;

        //18
        arcade_data[18].levelActive = true;
        arcade_data[18].levelname = "Kraz";
        arcade_data[18].filename = "a18";
        arcade_data[18].flat = new float[] { 0f, 0f };
        arcade_data[18].vreme_stoperice = 55;
        arcade_data[18].tileChar = new char[] { 'I', 'W' };
        // This entry and entries 9 and 31 share the no_jumps value 6.
        arcade_data[18].no_jumps = 6;
        arcade_data[18].no_lives = 3;

        //19
        arcade_data[19].levelActive = true;
        arcade_data[19].levelname = "Coxa";
        arcade_data[19].filename = "a19";
        arcade_data[19].flat = new float[] { 0f, 0f };
        arcade_data[19].vreme_stoperice = 60;
        arcade_data[19].tileChar = new char[] { 'G', 'V' };
        arcade_data[19].no_jumps = 0;
        arcade_data[19].no_lives = 3;

        //20
        arcade_data[20].levelActive = true;
        arcade_data[20].levelname = "McFadden";
        arcade_data[20].filename = "a20";
        // 0.4 pairs with S. Entries 3, 4 and 20 share 0.4, the largest arcade flat value.
        arcade_data[20].flat = new float[] { 0f, 0.4f };
        // Together with entry 7, this entry has the shortest arcade vreme_stoperice.
        arcade_data[20].vreme_stoperice = 50;
        arcade_data[20].tileChar = new char[] { 'A', 'S' };
        arcade_data[20].no_jumps = 0;
        arcade_data[20].no_lives = 3;

        //21
        arcade_data[21].levelActive = true;
        arcade_data[21].levelname = "BE Cap";
        arcade_data[21].filename = "a21";
        arcade_data[21].flat = new float[] { 0f };
        arcade_data[21].vreme_stoperice = 60;
        arcade_data[21].tileChar = new char[] { 'G' };
        arcade_data[21].no_jumps = 0;
        arcade_data[21].no_lives = 3;

        //22
        arcade_data[22].levelActive = true;
        arcade_data[22].levelname = "55 UMa";
        arcade_data[22].filename = "a22";
        arcade_data[22].flat = new float[] { 0f, 0f };
        arcade_data[22].vreme_stoperice = 60;
        arcade_data[22].tileChar = new char[] { 'B', 'R' };
        arcade_data[22].no_jumps = 0;
        arcade_data[22].no_lives = 3;

        //23
        arcade_data[23].levelActive = true;
        arcade_data[23].levelname = "Proxima Centauri";
        arcade_data[23].filename = "a23";
        arcade_data[23].flat = new float[] { 0f, 0f };
        arcade_data[23].vreme_stoperice = 60;
        arcade_data[23].tileChar = new char[] { 'G', 'R' };
        // 2 is the most common nonzero arcade no_jumps value, used by entries 0, 5, 7, 23 and 29.
        arcade_data[23].no_jumps = 2;
        arcade_data[23].no_lives = 3;

        //24
        arcade_data[24].levelActive = true;
        arcade_data[24].levelname = "Okul";
        arcade_data[24].filename = "a24";
        // Four flat values for four tile characters. Only the last, 0.15, is nonzero, and it pairs
        // with V.
        arcade_data[24].flat = new float[] { 0f, 0f, 0f, 0.15f };
        // 80 is used here and by entry 33.
        arcade_data[24].vreme_stoperice = 80;
        arcade_data[24].tileChar = new char[] { 'J', 'R', 'S', 'V' };
        arcade_data[24].no_jumps = 0;
        arcade_data[24].no_lives = 3;

        //25
        arcade_data[25].levelActive = true;
        arcade_data[25].levelname = "Avior";
        arcade_data[25].filename = "a25";
        arcade_data[25].flat = new float[] { 0f, 0f };
        arcade_data[25].vreme_stoperice = 60;
        arcade_data[25].tileChar = new char[] { 'S', 'B' };
        arcade_data[25].no_jumps = 0;
        arcade_data[25].no_lives = 3;

        //26
        arcade_data[26].levelActive = true;
        arcade_data[26].levelname = "Larissa";
        arcade_data[26].filename = "a26";
        arcade_data[26].flat = new float[] { 0f, 0f };
        arcade_data[26].vreme_stoperice = 60;
        arcade_data[26].tileChar = new char[] { 'A', 'V' };
        arcade_data[26].no_jumps = 0;
        arcade_data[26].no_lives = 3;

        //27
        arcade_data[27].levelActive = true;
        arcade_data[27].levelname = "Mirach";
        arcade_data[27].filename = "a27";
        arcade_data[27].flat = new float[] { 0f, 0f };
        arcade_data[27].vreme_stoperice = 60;
        arcade_data[27].tileChar = new char[] { 'S', 'V' };
        arcade_data[27].no_jumps = 0;
        arcade_data[27].no_lives = 3;

        //28
        arcade_data[28].levelActive = true;
        arcade_data[28].levelname = "Menkab";
        arcade_data[28].filename = "a28";
        arcade_data[28].flat = new float[] { 0f, 0f };
        // 53 appears in no other entry of either table.
        arcade_data[28].vreme_stoperice = 53;
        arcade_data[28].tileChar = new char[] { 'A', 'G' };
        arcade_data[28].no_jumps = 0;
        // Entry 28 is the only arcade entry whose no_lives is 0.
        arcade_data[28].no_lives = 0;

        //29
        arcade_data[29].levelActive = true;
        arcade_data[29].levelname = "Triton";
        arcade_data[29].filename = "a29";
        arcade_data[29].flat = new float[] { 0f, 0f };
        arcade_data[29].vreme_stoperice = 60;
        arcade_data[29].tileChar = new char[] { 'A', 'V' };
        arcade_data[29].no_jumps = 2;
        arcade_data[29].no_lives = 3;

        //30
        arcade_data[30].levelActive = true;
        arcade_data[30].levelname = "Galatea";
        arcade_data[30].filename = "a30";
        arcade_data[30].flat = new float[] { 0f, 0f };
        arcade_data[30].vreme_stoperice = 60;
        arcade_data[30].tileChar = new char[] { 'S', 'V' };
        arcade_data[30].no_jumps = 0;
        arcade_data[30].no_lives = 3;

        //31
        arcade_data[31].levelActive = true;
        arcade_data[31].levelname = "Despina";
        arcade_data[31].filename = "a31";
        // 0.3 sits in the third slot and pairs with V.
        arcade_data[31].flat = new float[] { 0f, 0f, 0.3f, 0f };
        // 90 is the largest arcade vreme_stoperice.
        arcade_data[31].vreme_stoperice = 90;
        arcade_data[31].tileChar = new char[] { 'B', 'S', 'V', 'W' };
        arcade_data[31].no_jumps = 6;
        arcade_data[31].no_lives = 3;

        //32
        arcade_data[32].levelActive = true;
        arcade_data[32].levelname = "Thalassa";
        arcade_data[32].filename = "a32";
        arcade_data[32].flat = new float[] { 0f, 0f };
        arcade_data[32].vreme_stoperice = 70;
        arcade_data[32].tileChar = new char[] { 'B', 'M' };
        arcade_data[32].no_jumps = 0;
        arcade_data[32].no_lives = 3;

        //33
        arcade_data[33].levelActive = true;
        arcade_data[33].levelname = "Atria";
        arcade_data[33].filename = "a33";
        arcade_data[33].flat = new float[] { 0f, 0f, 0f };
        arcade_data[33].vreme_stoperice = 80;
        arcade_data[33].tileChar = new char[] { 'R', 'S', 'V' };
        arcade_data[33].no_jumps = 0;
        // Entry 33 is the only arcade entry with 4 for no_lives.
        arcade_data[33].no_lives = 4;

        //34
        arcade_data[34].levelActive = true;
        arcade_data[34].levelname = "Deneb";
        arcade_data[34].filename = "a34";
        arcade_data[34].flat = new float[] { 0f, 0f };
        arcade_data[34].vreme_stoperice = 60;
        arcade_data[34].tileChar = new char[] { 'A', 'M' };
        arcade_data[34].no_jumps = 0;
        arcade_data[34].no_lives = 3;

        //35
        arcade_data[35].levelActive = true;
        arcade_data[35].levelname = "ChEsS";
        arcade_data[35].filename = "a35";
        arcade_data[35].flat = new float[] { 0f, 0f };
        // 85 is the second-largest arcade vreme_stoperice, after entry 31.
        arcade_data[35].vreme_stoperice = 85;
        arcade_data[35].tileChar = new char[] { 'S', 'V' };
        arcade_data[35].no_jumps = 0;
        // Entry 35 is the last arcade entry written. Indices 36 to 47 keep the false levelActive
        // set by the loop above.
        arcade_data[35].no_lives = 3;
    }

    /// <summary>
    /// Rebuilds speed_data the same way InitArcadeLevelData rebuilds arcade_data: the same 48-entry
    /// clearing loop, the same 36 written indices and the same size requirement on the array.
    /// Within each block the fields are assigned in a different order, with tileChar before the
    /// counts and vreme_stoperice last. This changes no result, because each assignment stands
    /// alone.
    /// </summary>
    void InitSpeedLevelData()
    {
        // As in the arcade method, only levelActive is reset. The other fields of entries 36 to 47
        // keep their earlier values.
        for (int i = 0; i < 48; i++)
        {
            speed_data[i].levelActive = false;
        }

        //0 Cartwheel
        speed_data[0].levelActive = true;
        // Each comment above a speed block repeats that entry's levelname.
        speed_data[0].levelname = "Cartwheel";
        // Speed filenames are s followed by the two-digit index. Index 0 gives s00 and index 35
        // gives s35.
        speed_data[0].filename = "s00";
        // Every speed entry keeps flat and tileChar the same length, so a flat value at position k
        // goes with the tile character at position k.
        speed_data[0].flat = new float[] { 0f};
        speed_data[0].tileChar = new char[] { 'W' };
        // Most speed entries, 20 of the 36, use 1 for no_jumps. The other values are 0, 2, 3, 6, 7
        // and 8, and only entries 4 and 33 use 8.
        speed_data[0].no_jumps = 1;
        // no_lives is 3 for entries 0 through 14. From entry 15 on it is mostly 2, with 3 again in
        // entries 22, 33 and 34, and 0 in entries 23, 24, 26 and 28.
        speed_data[0].no_lives = 3;
        // Speed vreme_stoperice runs from 65 (entry 24) to 99 (entry 11). Every value is at least
        // 65, above most of the arcade table.
        speed_data[0].vreme_stoperice = 80;

        //1 Redshift 7
        speed_data[1].levelActive = true;
        speed_data[1].levelname = "Redshift 7";
        speed_data[1].filename = "s01";
        speed_data[1].flat = new float[] { 0f, 0f};
        speed_data[1].tileChar = new char[] { 'A', 'V' };
        speed_data[1].no_jumps = 2;
        speed_data[1].no_lives = 3;
        speed_data[1].vreme_stoperice = 80;

        //2 Black Eye
        speed_data[2].levelActive = true;
        speed_data[2].levelname = "Black Eye";
        speed_data[2].filename = "s02";
        speed_data[2].flat = new float[] { 0f, 0f };
        speed_data[2].tileChar = new char[] { 'A', 'V' };
        speed_data[2].no_jumps = 1;
        speed_data[2].no_lives = 3;
        speed_data[2].vreme_stoperice = 90;

        //3 Andromeda
        speed_data[3].levelActive = true;
        speed_data[3].levelname = "Andromeda";
        speed_data[3].filename = "s03";
        // Entry 3 is the only speed entry whose nonzero flat value is in the first slot, so 0.4
        // pairs with W here.
        speed_data[3].flat = new float[] { 0.4f, 0f };
        speed_data[3].tileChar = new char[] { 'W', 'I' };
        speed_data[3].no_jumps = 1;
        speed_data[3].no_lives = 3;
        speed_data[3].vreme_stoperice = 90;

        //4 Pinwheel
        speed_data[4].levelActive = true;
        speed_data[4].levelname = "Pinwheel";
        speed_data[4].filename = "s04";
        speed_data[4].flat = new float[] { 0f };
        speed_data[4].tileChar = new char[] { 'R' };
        // A single tile character with the largest speed no_jumps, 8, which only entry 33 shares.
        speed_data[4].no_jumps = 8;
        speed_data[4].no_lives = 3;
        speed_data[4].vreme_stoperice = 75;
        
        //5 Sombrero
        speed_data[5].levelActive = true;
        speed_data[5].levelname = "Sombrero";
        speed_data[5].filename = "s05";
        speed_data[5].flat = new float[] { 0f, 0f};
        speed_data[5].tileChar = new char[] { 'B', 'S' };
        speed_data[5].no_jumps = 0;
        speed_data[5].no_lives = 3;
        speed_data[5].vreme_stoperice = 75;

        //6 Sunflower
        speed_data[6].levelActive = true;
        speed_data[6].levelname = "Sunflower";
        speed_data[6].filename = "s06";
        speed_data[6].flat = new float[] { 0f };
        speed_data[6].tileChar = new char[] { 'I' };
        speed_data[6].no_jumps = 1;
        speed_data[6].no_lives = 3;
        speed_data[6].vreme_stoperice = 75;

        //7 Tadpole
        speed_data[7].levelActive = true;
        speed_data[7].levelname = "Tadpole";
        speed_data[7].filename = "s07";
        // 0.3 pairs with S in the second slot, the same pairing as entry 31.
        speed_data[7].flat = new float[] { 0f, 0.3f};
        speed_data[7].tileChar = new char[] { 'B', 'S' };
        speed_data[7].no_jumps = 1;
        speed_data[7].no_lives = 3;
        speed_data[7].vreme_stoperice = 75;

        //8 Whirlpool
        speed_data[8].levelActive = true;
        speed_data[8].levelname = "Whirlpool";
        speed_data[8].filename = "s08";
        speed_data[8].flat = new float[] { 0f };
        speed_data[8].tileChar = new char[] { 'B' };
        speed_data[8].no_jumps = 1;
        speed_data[8].no_lives = 3;
        speed_data[8].vreme_stoperice = 85;

        //9 Mayall's
        speed_data[9].levelActive = true;
        speed_data[9].levelname = "Mayall's";
        speed_data[9].filename = "s09";
        speed_data[9].flat = new float[] { 0f, 0f };
        speed_data[9].tileChar = new char[] { 'W', 'R' };
        speed_data[9].no_jumps = 1;
        speed_data[9].no_lives = 3;
        speed_data[9].vreme_stoperice = 75;

        //10 Magellanic
        speed_data[10].levelActive = true;
        speed_data[10].levelname = "Magellanic";
        speed_data[10].filename = "s10";
        speed_data[10].flat = new float[] { 0f,0f};
        speed_data[10].tileChar = new char[] { 'R', 'B' };
        speed_data[10].no_jumps = 1;
        speed_data[10].no_lives = 3;
        speed_data[10].vreme_stoperice = 80;

        //11 Comet
        speed_data[11].levelActive = true;
        speed_data[11].levelname = "Comet";
        speed_data[11].filename = "s11";
        speed_data[11].flat = new float[] { 0f };
        speed_data[11].tileChar = new char[] { 'V' };
        speed_data[11].no_jumps = 1;
        speed_data[11].no_lives = 3;
        // 99 is the largest vreme_stoperice in either table.
        speed_data[11].vreme_stoperice = 99;

        //12 Triangulum
        speed_data[12].levelActive = true;
        speed_data[12].levelname = "Triangulum";
        speed_data[12].filename = "s12";
        speed_data[12].flat = new float[] { 0f, 0f};
        speed_data[12].tileChar = new char[] { 'S', 'I' };
        speed_data[12].no_jumps = 1;
        speed_data[12].no_lives = 3;
        speed_data[12].vreme_stoperice = 80;

        //13 Centaurus
        speed_data[13].levelActive = true;
        speed_data[13].levelname = "Centaurus";
        speed_data[13].filename = "s13";
        speed_data[13].flat = new float[] { 0f };
        speed_data[13].tileChar = new char[] { 'R' };
        speed_data[13].no_jumps = 0;
        speed_data[13].no_lives = 3;
        speed_data[13].vreme_stoperice = 75;

        //14 Sculptor
        speed_data[14].levelActive = true;
        speed_data[14].levelname = "Sculptor";
        speed_data[14].filename = "s14";
        speed_data[14].flat = new float[] { 0f };
        speed_data[14].tileChar = new char[] { 'M' };
        // 6 appears only in this speed entry.
        speed_data[14].no_jumps = 6;
        speed_data[14].no_lives = 3;
        speed_data[14].vreme_stoperice = 85;

        //15 Messier 83
        speed_data[15].levelActive = true;
        speed_data[15].levelname = "Messier 83";
        speed_data[15].filename = "s15";
        speed_data[15].flat = new float[] { 0f };
        speed_data[15].tileChar = new char[] { 'W' };
        speed_data[15].no_jumps = 0;
        // Entry 15 is the first speed entry with 2 for no_lives.
        speed_data[15].no_lives = 2;
        speed_data[15].vreme_stoperice = 75;

        //16 Milky Way
        speed_data[16].levelActive = true;
        speed_data[16].levelname = "Milky Way";
        speed_data[16].filename = "s16";
        // 0.15 pairs with A, the second tile character.
        speed_data[16].flat = new float[] { 0f, 0.15f };
        speed_data[16].tileChar = new char[] { 'J', 'A' };
        speed_data[16].no_jumps = 1;
        speed_data[16].no_lives = 2;
        speed_data[16].vreme_stoperice = 75;

        //17 Cygnus
        speed_data[17].levelActive = true;
        speed_data[17].levelname = "Cygnus";
        speed_data[17].filename = "s17";
        speed_data[17].flat = new float[] { 0f, 0f };
        speed_data[17].tileChar = new char[] { 'B', 'I' };
        speed_data[17].no_jumps = 1;
        speed_data[17].no_lives = 2;
        speed_data[17].vreme_stoperice = 70;

        //18 Malin
        speed_data[18].levelActive = true;
        speed_data[18].levelname = "Malin";
        speed_data[18].filename = "s18";
        // Entries 18 and 24 are the only speed entries with four-element arrays, and both use R,
        // A, S and V in that order.
        speed_data[18].flat = new float[] { 0f, 0f, 0f, 0f };
        speed_data[18].tileChar = new char[] { 'R', 'A', 'S', 'V' };
        speed_data[18].no_jumps = 1;
        speed_data[18].no_lives = 2;
        // 72 is the most common speed vreme_stoperice, used by entries 18, 19, 20, 25, 32 and 35.
        speed_data[18].vreme_stoperice = 72;

        //19 EGS-zs8-1
        speed_data[19].levelActive = true;
        speed_data[19].levelname = "EGS-zs8-1";
        speed_data[19].filename = "s19";
        speed_data[19].flat = new float[] { 0f };
        speed_data[19].tileChar = new char[] { 'V' };
        speed_data[19].no_jumps = 1;
        speed_data[19].no_lives = 2;
        speed_data[19].vreme_stoperice = 72;

        //20 Circinus
        speed_data[20].levelActive = true;
        speed_data[20].levelname = "Circinus";
        speed_data[20].filename = "s20";
        speed_data[20].flat = new float[] { 0f, 0f};
        speed_data[20].tileChar = new char[] { 'A', 'V' };
        speed_data[20].no_jumps = 0;
        speed_data[20].no_lives = 2;
        speed_data[20].vreme_stoperice = 72;

        //21 Markarian
        speed_data[21].levelActive = true;
        speed_data[21].levelname = "Markarian";
        speed_data[21].filename = "s21";
        speed_data[21].flat = new float[] { 0f, 0f};
        speed_data[21].tileChar = new char[] { 'J', 'B' };
        // 3 is used here and by entry 35.
        speed_data[21].no_jumps = 3;
        speed_data[21].no_lives = 2;
        speed_data[21].vreme_stoperice = 78;

        //22 Virgo Stellar
        speed_data[22].levelActive = true;
        speed_data[22].levelname = "Virgo Stellar";
        speed_data[22].filename = "s22";
        speed_data[22].flat = new float[] { 0f, 0f};
        speed_data[22].tileChar = new char[] { 'M', 'I' };
        speed_data[22].no_jumps = 0;
        speed_data[22].no_lives = 3;
        speed_data[22].vreme_stoperice = 78;

        //23 EGSY8p7
        speed_data[23].levelActive = true;
        speed_data[23].levelname = "EGSY8p7";
        speed_data[23].filename = "s23";
        speed_data[23].flat = new float[] { 0f, 0f, 0.09f };
        speed_data[23].tileChar = new char[] { 'S', 'W', 'I' };
        speed_data[23].no_jumps = 0;
        // First of the four speed entries with 0 for no_lives.
        speed_data[23].no_lives = 0;
        speed_data[23].vreme_stoperice = 78;

        //24 Fornax A
        speed_data[24].levelActive = true;
        speed_data[24].levelname = "Fornax A";
        speed_data[24].filename = "s24";
        speed_data[24].flat = new float[] { 0f, 0f, 0f, 0f };
        speed_data[24].tileChar = new char[] { 'R', 'A', 'S', 'V' };
        speed_data[24].no_jumps = 0;
        speed_data[24].no_lives = 0;
        // 65 is the shortest speed vreme_stoperice.
        speed_data[24].vreme_stoperice = 65;

        //25 The Garland
        speed_data[25].levelActive = true;
        speed_data[25].levelname = "The Garland";
        speed_data[25].filename = "s25";
        speed_data[25].flat = new float[] { 0f, 0f, 0f };
        speed_data[25].tileChar = new char[] { 'M', 'A', 'G' };
        // 7 appears only in this speed entry.
        speed_data[25].no_jumps = 7;
        speed_data[25].no_lives = 2;
        speed_data[25].vreme_stoperice = 72;

        //26 Helix
        speed_data[26].levelActive = true;
        speed_data[26].levelname = "Helix";
        speed_data[26].filename = "s26";
        speed_data[26].flat = new float[] { 0f, 0f};
        speed_data[26].tileChar = new char[] { 'A', 'V' };
        speed_data[26].no_jumps = 1;
        // Another speed entry with 0 for no_lives, though unlike entries 23 and 24 it keeps
        // no_jumps at 1.
        speed_data[26].no_lives = 0;
        speed_data[26].vreme_stoperice = 69;

        //27 Holmberg
        speed_data[27].levelActive = true;
        speed_data[27].levelname = "Holmberg";
        speed_data[27].filename = "s27";
        speed_data[27].flat = new float[] { 0f };
        speed_data[27].tileChar = new char[] { 'W' };
        speed_data[27].no_jumps = 1;
        speed_data[27].no_lives = 2;
        speed_data[27].vreme_stoperice = 75;

        //28 Grus Quartet
        speed_data[28].levelActive = true;
        speed_data[28].levelname = "Grus Quartet";
        speed_data[28].filename = "s28";
        speed_data[28].flat = new float[] { 0f, 0f};
        speed_data[28].tileChar = new char[] { 'M', 'J' };
        speed_data[28].no_jumps = 1;
        // Entry 28 is the last speed entry with 0 for no_lives.
        speed_data[28].no_lives = 0;
        speed_data[28].vreme_stoperice = 74;

        //29 Leo A
        speed_data[29].levelActive = true;
        speed_data[29].levelname = "Leo A";
        speed_data[29].filename = "s29";
        speed_data[29].flat = new float[] { 0f, 0f};
        speed_data[29].tileChar = new char[] { 'A', 'V' };
        speed_data[29].no_jumps = 0;
        speed_data[29].no_lives = 2;
        // 67 appears only in this entry.
        speed_data[29].vreme_stoperice = 67;

        //30 Maffei I
        speed_data[30].levelActive = true;
        speed_data[30].levelname = "Maffei I";
        speed_data[30].filename = "s30";
        speed_data[30].flat = new float[] { 0f };
        speed_data[30].tileChar = new char[] { 'M' };
        speed_data[30].no_jumps = 1;
        speed_data[30].no_lives = 2;
        speed_data[30].vreme_stoperice = 80;

        //31 Malin 1
        speed_data[31].levelActive = true;
        speed_data[31].levelname = "Malin 1";
        speed_data[31].filename = "s31";
        // 0.3 pairs with S, as in entry 7.
        speed_data[31].flat = new float[] { 0f, 0.3f};
        speed_data[31].tileChar = new char[] { 'B', 'S' };
        speed_data[31].no_jumps = 1;
        speed_data[31].no_lives = 2;
        // 88 is shared with entry 33.
        speed_data[31].vreme_stoperice = 88;

        //32 Reticulum
        speed_data[32].levelActive = true;
        speed_data[32].levelname = "Reticulum";
        speed_data[32].filename = "s32";
        speed_data[32].flat = new float[] { 0f };
        speed_data[32].tileChar = new char[] { 'R' };
        speed_data[32].no_jumps = 0;
        speed_data[32].no_lives = 2;
        speed_data[32].vreme_stoperice = 72;

        //33 Sextans A
        speed_data[33].levelActive = true;
        speed_data[33].levelname = "Sextans A";
        speed_data[33].filename = "s33";
        // 0.35 pairs with G, the second tile character.
        speed_data[33].flat = new float[] { 0f, 0.35f};
        speed_data[33].tileChar = new char[] { 'J', 'G' };
        speed_data[33].no_jumps = 8;
        // This entry and entry 34 bring no_lives back to 3 late in the table.
        speed_data[33].no_lives = 3;
        speed_data[33].vreme_stoperice = 88;

        //34 Virgo A
        speed_data[34].levelActive = true;
        speed_data[34].levelname = "Virgo A";
        speed_data[34].filename = "s34";
        speed_data[34].flat = new float[] { 0f };
        speed_data[34].tileChar = new char[] { 'I' };
        speed_data[34].no_jumps = 1;
        speed_data[34].no_lives = 3;
        speed_data[34].vreme_stoperice = 75;

        //35 Zwicky No.2
        speed_data[35].levelActive = true;
        speed_data[35].levelname = "Zwicky No.2";
        speed_data[35].filename = "s35";
        speed_data[35].flat = new float[] { 0f, 0f};
        speed_data[35].tileChar = new char[] { 'R', 'V' };
        // Entry 35 is the last speed entry written. Indices 36 to 47 keep the false levelActive
        // set by the loop above.
        speed_data[35].no_jumps = 3;
        speed_data[35].no_lives = 2;
        speed_data[35].vreme_stoperice = 72;
    }
}
