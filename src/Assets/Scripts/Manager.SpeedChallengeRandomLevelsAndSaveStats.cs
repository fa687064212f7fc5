/*
 * Fills two tables of level settings and writes eight stat objects to disk, all as members of the
 * Manager partial class. InitSpeedChallengeLevelData fills speed_challenge_data with hand-set
 * values. InitRandomLevelData fills random_data with fixed physics values, but it draws tile
 * letters and curvature from UnityEngine.Random on every call, using getRandomTileChar for the
 * letters. Both init methods first clear levelActive in slots 0 to 47, so the arrays they index
 * must hold at least 48 elements, and any slot a method does not fill stays inactive. Each save
 * method serializes one stat field with BinaryFormatter into its own file under
 * Application.persistentDataPath, replacing that file's earlier contents.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

public partial class Manager : MonoBehaviour
{
    /// <summary>
    /// Rebuilds the speed-challenge table from scratch on each call: every tileChar and flat array
    /// is newly allocated, so values from an earlier call are replaced. Only levelActive,
    /// levelname, filename, flat, tileChar, no_jumps, no_lives and vreme_stoperice are set here.
    /// Any other field of these entries keeps whatever value it already had.
    /// </summary>
    private void InitSpeedChallengeLevelData()
    {
        // Clears all 48 slots first so that only the entries assigned below end up active. With 36
        // entries filled (indices 0 to 35), slots 36 to 47 remain false.
        for (int i = 0; i < 48; i++)
        {
            speed_challenge_data[i].levelActive = false;
        }
        // Each entry follows the same pattern: flat and tileChar get the same length, and index k
        // of one goes with index k of the other. A new float array is zero-filled, so any flat
        // slot not set explicitly reads as 0.0.
        speed_challenge_data[0].levelActive = true;
        speed_challenge_data[0].levelname = "Cartwheel";
        speed_challenge_data[0].filename = "s00";
        // Here flat is allocated but never written, so its single slot stays 0.0. Most entries in
        // this table rely on that default.
        speed_challenge_data[0].flat = new float[1];
        speed_challenge_data[0].tileChar = new char[1];
        speed_challenge_data[0].tileChar[0] = 'W';
        speed_challenge_data[0].no_jumps = 1;
        speed_challenge_data[0].no_lives = 1;
        // Across the table vreme_stoperice ranges from 65 (entry 24) to 99 (entry 11). no_lives is
        // 1 in every one of the 36 entries.
        speed_challenge_data[0].vreme_stoperice = 80;

        speed_challenge_data[1].levelActive = true;
        speed_challenge_data[1].levelname = "Redshift 7";
        speed_challenge_data[1].filename = "s01";
        speed_challenge_data[1].flat = new float[2];
        speed_challenge_data[1].tileChar = new char[2];
        speed_challenge_data[1].tileChar[0] = 'A';
        speed_challenge_data[1].tileChar[1] = 'V';
        speed_challenge_data[1].no_jumps = 2;
        speed_challenge_data[1].no_lives = 1;
        speed_challenge_data[1].vreme_stoperice = 80;

        speed_challenge_data[2].levelActive = true;
        speed_challenge_data[2].levelname = "Black Eye";
        speed_challenge_data[2].filename = "s02";
        speed_challenge_data[2].flat = new float[2];
        speed_challenge_data[2].tileChar = new char[2];
        speed_challenge_data[2].tileChar[0] = 'A';
        speed_challenge_data[2].tileChar[1] = 'V';
        speed_challenge_data[2].no_jumps = 1;
        speed_challenge_data[2].no_lives = 1;
        speed_challenge_data[2].vreme_stoperice = 90;

        speed_challenge_data[3].levelActive = true;
        speed_challenge_data[3].levelname = "Andromeda";
        speed_challenge_data[3].filename = "s03";
        speed_challenge_data[3].flat = new float[2];
        // One of the few entries with a non-zero flat value: tile 'W' gets 0.4 and tile 'I' gets
        // 0. The explicit 0 at flat[1] matches the array's default.
        speed_challenge_data[3].flat[0] = 0.4f;
        speed_challenge_data[3].flat[1] = 0;
        speed_challenge_data[3].tileChar = new char[2];
        speed_challenge_data[3].tileChar[0] = 'W';
        speed_challenge_data[3].tileChar[1] = 'I';
        speed_challenge_data[3].no_jumps = 1;
        speed_challenge_data[3].no_lives = 1;
        speed_challenge_data[3].vreme_stoperice = 90;

        speed_challenge_data[4].levelActive = true;
        speed_challenge_data[4].levelname = "Pinwheel";
        speed_challenge_data[4].filename = "s04";
        speed_challenge_data[4].flat = new float[1];
        speed_challenge_data[4].tileChar = new char[1];
        speed_challenge_data[4].tileChar[0] = 'R';
        // no_jumps differs per level and ranges from 0 (for example entries 5, 13 and 15) up to 8
        // (entries 4 and 33).
        speed_challenge_data[4].no_jumps = 8;
        speed_challenge_data[4].no_lives = 1;
        speed_challenge_data[4].vreme_stoperice = 75;

        speed_challenge_data[5].levelActive = true;
        speed_challenge_data[5].levelname = "Sombrero";
        speed_challenge_data[5].filename = "s05";
        speed_challenge_data[5].flat = new float[2];
        speed_challenge_data[5].tileChar = new char[2];
        speed_challenge_data[5].tileChar[0] = 'B';
        speed_challenge_data[5].tileChar[1] = 'S';
        speed_challenge_data[5].no_jumps = 0;
        speed_challenge_data[5].no_lives = 1;
        speed_challenge_data[5].vreme_stoperice = 75;

        speed_challenge_data[6].levelActive = true;
        speed_challenge_data[6].levelname = "Sunflower";
        speed_challenge_data[6].filename = "s06";
        speed_challenge_data[6].flat = new float[1];
        speed_challenge_data[6].tileChar = new char[1];
        speed_challenge_data[6].tileChar[0] = 'I';
        speed_challenge_data[6].no_jumps = 1;
        speed_challenge_data[6].no_lives = 1;
        speed_challenge_data[6].vreme_stoperice = 75;

        speed_challenge_data[7].levelActive = true;
        speed_challenge_data[7].levelname = "Tadpole";
        speed_challenge_data[7].filename = "s07";
        speed_challenge_data[7].flat = new float[2];
        // Only flat[1] is non-zero, so the second tile ('S') carries 0.3 and the first keeps 0.
        speed_challenge_data[7].flat[0] = 0.0f;
        speed_challenge_data[7].flat[1] = 0.3f;
        speed_challenge_data[7].tileChar = new char[2];
        speed_challenge_data[7].tileChar[0] = 'B';
        speed_challenge_data[7].tileChar[1] = 'S';
        speed_challenge_data[7].no_jumps = 1;
        speed_challenge_data[7].no_lives = 1;
        speed_challenge_data[7].vreme_stoperice = 75;

        speed_challenge_data[8].levelActive = true;
        speed_challenge_data[8].levelname = "Whirlpool";
        speed_challenge_data[8].filename = "s08";
        speed_challenge_data[8].flat = new float[1];
        speed_challenge_data[8].tileChar = new char[1];
        speed_challenge_data[8].tileChar[0] = 'B';
        speed_challenge_data[8].no_jumps = 1;
        speed_challenge_data[8].no_lives = 1;
        speed_challenge_data[8].vreme_stoperice = 85;

        speed_challenge_data[9].levelActive = true;
        speed_challenge_data[9].levelname = "Mayall's";
        speed_challenge_data[9].filename = "s09";
        speed_challenge_data[9].flat = new float[2];
        speed_challenge_data[9].tileChar = new char[2];
        speed_challenge_data[9].tileChar[0] = 'W';
        speed_challenge_data[9].tileChar[1] = 'R';
        speed_challenge_data[9].no_jumps = 1;
        speed_challenge_data[9].no_lives = 1;
        speed_challenge_data[9].vreme_stoperice = 75;

        speed_challenge_data[10].levelActive = true;
        speed_challenge_data[10].levelname = "Magellanic";
        speed_challenge_data[10].filename = "s10";
        speed_challenge_data[10].flat = new float[2];
        speed_challenge_data[10].tileChar = new char[2];
        speed_challenge_data[10].tileChar[0] = 'R';
        speed_challenge_data[10].tileChar[1] = 'B';
        speed_challenge_data[10].no_jumps = 1;
        speed_challenge_data[10].no_lives = 1;
        speed_challenge_data[10].vreme_stoperice = 80;

        speed_challenge_data[11].levelActive = true;
        speed_challenge_data[11].levelname = "Comet";
        speed_challenge_data[11].filename = "s11";
        speed_challenge_data[11].flat = new float[1];
        speed_challenge_data[11].tileChar = new char[1];
        speed_challenge_data[11].tileChar[0] = 'V';
        speed_challenge_data[11].no_jumps = 1;
        speed_challenge_data[11].no_lives = 1;
        speed_challenge_data[11].vreme_stoperice = 99;

        speed_challenge_data[12].levelActive = true;
        speed_challenge_data[12].levelname = "Triangulum";
        speed_challenge_data[12].filename = "s12";
        speed_challenge_data[12].flat = new float[2];
        speed_challenge_data[12].tileChar = new char[2];
        speed_challenge_data[12].tileChar[0] = 'S';
        speed_challenge_data[12].tileChar[1] = 'I';
        speed_challenge_data[12].no_jumps = 1;
        speed_challenge_data[12].no_lives = 1;
        speed_challenge_data[12].vreme_stoperice = 80;

        speed_challenge_data[13].levelActive = true;
        speed_challenge_data[13].levelname = "Centaurus";
        speed_challenge_data[13].filename = "s13";
        speed_challenge_data[13].flat = new float[1];
        speed_challenge_data[13].tileChar = new char[1];
        speed_challenge_data[13].tileChar[0] = 'R';
        speed_challenge_data[13].no_jumps = 0;
        speed_challenge_data[13].no_lives = 1;
        speed_challenge_data[13].vreme_stoperice = 75;

        speed_challenge_data[14].levelActive = true;
        speed_challenge_data[14].levelname = "Sculptor";
        speed_challenge_data[14].filename = "s14";
        speed_challenge_data[14].flat = new float[1];
        speed_challenge_data[14].tileChar = new char[1];
        speed_challenge_data[14].tileChar[0] = 'M';
        speed_challenge_data[14].no_jumps = 6;
        speed_challenge_data[14].no_lives = 1;
        speed_challenge_data[14].vreme_stoperice = 85;

        speed_challenge_data[15].levelActive = true;
        speed_challenge_data[15].levelname = "Messier 83";
        speed_challenge_data[15].filename = "s15";
        speed_challenge_data[15].flat = new float[1];
        speed_challenge_data[15].tileChar = new char[1];
        speed_challenge_data[15].tileChar[0] = 'W';
        speed_challenge_data[15].no_jumps = 0;
        speed_challenge_data[15].no_lives = 1;
        speed_challenge_data[15].vreme_stoperice = 75;

        speed_challenge_data[16].levelActive = true;
        speed_challenge_data[16].levelname = "Milky Way";
        speed_challenge_data[16].filename = "s16";
        speed_challenge_data[16].flat = new float[2];
        speed_challenge_data[16].tileChar = new char[2];
        // Explicit values for a two-tile entry: tile 'J' at 0 and tile 'A' at 0.15. The
        // assignments come after both arrays are allocated, so their order relative to the
        // tileChar lines does not matter.
        speed_challenge_data[16].flat[0] = 0f;
        speed_challenge_data[16].flat[1] = 0.15f;
        speed_challenge_data[16].tileChar[0] = 'J';
        speed_challenge_data[16].tileChar[1] = 'A';
        speed_challenge_data[16].no_jumps = 1;
        speed_challenge_data[16].no_lives = 1;
        speed_challenge_data[16].vreme_stoperice = 75;

        speed_challenge_data[17].levelActive = true;
        speed_challenge_data[17].levelname = "Cygnus";
        speed_challenge_data[17].filename = "s17";
        speed_challenge_data[17].flat = new float[2];
        speed_challenge_data[17].tileChar = new char[2];
        speed_challenge_data[17].tileChar[0] = 'B';
        speed_challenge_data[17].tileChar[1] = 'I';
        speed_challenge_data[17].no_jumps = 1;
        speed_challenge_data[17].no_lives = 1;
        speed_challenge_data[17].vreme_stoperice = 70;

        speed_challenge_data[18].levelActive = true;
        speed_challenge_data[18].levelname = "Malin";
        speed_challenge_data[18].filename = "s18";
        // Four tiles, the largest tile set in this table. All four flat slots keep the default 0.
        speed_challenge_data[18].flat = new float[4];
        speed_challenge_data[18].tileChar = new char[4];
        speed_challenge_data[18].tileChar[0] = 'R';
        speed_challenge_data[18].tileChar[1] = 'A';
        speed_challenge_data[18].tileChar[2] = 'S';
        speed_challenge_data[18].tileChar[3] = 'V';
        speed_challenge_data[18].no_jumps = 1;
        speed_challenge_data[18].no_lives = 1;
        speed_challenge_data[18].vreme_stoperice = 72;

        speed_challenge_data[19].levelActive = true;
        speed_challenge_data[19].levelname = "EGS-zs8-1";
        speed_challenge_data[19].filename = "s19";
        speed_challenge_data[19].flat = new float[1];
        speed_challenge_data[19].tileChar = new char[1];
        speed_challenge_data[19].tileChar[0] = 'V';
        speed_challenge_data[19].no_jumps = 1;
        speed_challenge_data[19].no_lives = 1;
        speed_challenge_data[19].vreme_stoperice = 72;

        speed_challenge_data[20].levelActive = true;
        speed_challenge_data[20].levelname = "Circinus";
        speed_challenge_data[20].filename = "s20";
        speed_challenge_data[20].flat = new float[2];
        speed_challenge_data[20].tileChar = new char[2];
        speed_challenge_data[20].tileChar[0] = 'A';
        speed_challenge_data[20].tileChar[1] = 'V';
        speed_challenge_data[20].no_jumps = 0;
        speed_challenge_data[20].no_lives = 1;
        speed_challenge_data[20].vreme_stoperice = 72;

        speed_challenge_data[21].levelActive = true;
        speed_challenge_data[21].levelname = "Markarian";
        speed_challenge_data[21].filename = "s21";
        speed_challenge_data[21].flat = new float[2];
        speed_challenge_data[21].tileChar = new char[2];
        speed_challenge_data[21].tileChar[0] = 'J';
        speed_challenge_data[21].tileChar[1] = 'B';
        speed_challenge_data[21].no_jumps = 3;
        speed_challenge_data[21].no_lives = 1;
        speed_challenge_data[21].vreme_stoperice = 78;

        speed_challenge_data[22].levelActive = true;
        speed_challenge_data[22].levelname = "Virgo Stellar";
        speed_challenge_data[22].filename = "s22";
        speed_challenge_data[22].flat = new float[2];
        speed_challenge_data[22].tileChar = new char[2];
        speed_challenge_data[22].tileChar[0] = 'M';
        speed_challenge_data[22].tileChar[1] = 'I';
        speed_challenge_data[22].no_jumps = 0;
        speed_challenge_data[22].no_lives = 1;
        speed_challenge_data[22].vreme_stoperice = 78;

        speed_challenge_data[23].levelActive = true;
        speed_challenge_data[23].levelname = "EGSY8p7";
        speed_challenge_data[23].filename = "s23";
        // Three-tile entry whose first two flat values are written as 0 and whose third ('I') is
        // 0.15.
        speed_challenge_data[23].flat = new float[3];
        speed_challenge_data[23].flat[0] = 0f;
        speed_challenge_data[23].flat[1] = 0f;
        speed_challenge_data[23].flat[2] = 0.15f;
        speed_challenge_data[23].tileChar = new char[3];
        speed_challenge_data[23].tileChar[0] = 'S';
        speed_challenge_data[23].tileChar[1] = 'W';
        speed_challenge_data[23].tileChar[2] = 'I';
        speed_challenge_data[23].no_jumps = 0;
        speed_challenge_data[23].no_lives = 1;
        speed_challenge_data[23].vreme_stoperice = 78;

        speed_challenge_data[24].levelActive = true;
        speed_challenge_data[24].levelname = "Fornax A";
        speed_challenge_data[24].filename = "s24";
        speed_challenge_data[24].flat = new float[4];
        speed_challenge_data[24].tileChar = new char[4];
        speed_challenge_data[24].tileChar[0] = 'R';
        speed_challenge_data[24].tileChar[1] = 'A';
        speed_challenge_data[24].tileChar[2] = 'S';
        speed_challenge_data[24].tileChar[3] = 'V';
        speed_challenge_data[24].no_jumps = 0;
        speed_challenge_data[24].no_lives = 1;
        speed_challenge_data[24].vreme_stoperice = 65;

        speed_challenge_data[25].levelActive = true;
        speed_challenge_data[25].levelname = "The Garland";
        speed_challenge_data[25].filename = "s25";
        speed_challenge_data[25].flat = new float[3];
        speed_challenge_data[25].tileChar = new char[3];
        speed_challenge_data[25].tileChar[0] = 'M';
        speed_challenge_data[25].tileChar[1] = 'A';
        speed_challenge_data[25].tileChar[2] = 'G';
        // no_jumps of 7 with three tiles; flat is left at three zeros.
        speed_challenge_data[25].no_jumps = 7;
        speed_challenge_data[25].no_lives = 1;
        speed_challenge_data[25].vreme_stoperice = 72;

        speed_challenge_data[26].levelActive = true;
        speed_challenge_data[26].levelname = "Helix";
        speed_challenge_data[26].filename = "s26";
        speed_challenge_data[26].flat = new float[2];
        speed_challenge_data[26].tileChar = new char[2];
        speed_challenge_data[26].tileChar[0] = 'A';
        speed_challenge_data[26].tileChar[1] = 'V';
        speed_challenge_data[26].no_jumps = 1;
        speed_challenge_data[26].no_lives = 1;
        speed_challenge_data[26].vreme_stoperice = 69;

        speed_challenge_data[27].levelActive = true;
        speed_challenge_data[27].levelname = "Holmberg";
        speed_challenge_data[27].filename = "s27";
        speed_challenge_data[27].flat = new float[1];
        speed_challenge_data[27].tileChar = new char[1];
        speed_challenge_data[27].tileChar[0] = 'W';
        speed_challenge_data[27].no_jumps = 1;
        speed_challenge_data[27].no_lives = 1;
        speed_challenge_data[27].vreme_stoperice = 75;

        speed_challenge_data[28].levelActive = true;
        speed_challenge_data[28].levelname = "Grus Quartet";
        speed_challenge_data[28].filename = "s28";
        speed_challenge_data[28].flat = new float[2];
        speed_challenge_data[28].tileChar = new char[2];
        speed_challenge_data[28].tileChar[0] = 'M';
        speed_challenge_data[28].tileChar[1] = 'J';
        speed_challenge_data[28].no_jumps = 1;
        speed_challenge_data[28].no_lives = 1;
        speed_challenge_data[28].vreme_stoperice = 74;

        speed_challenge_data[29].levelActive = true;
        speed_challenge_data[29].levelname = "Leo A";
        speed_challenge_data[29].filename = "s29";
        speed_challenge_data[29].flat = new float[2];
        speed_challenge_data[29].tileChar = new char[2];
        speed_challenge_data[29].tileChar[0] = 'A';
        speed_challenge_data[29].tileChar[1] = 'V';
        speed_challenge_data[29].no_jumps = 0;
        speed_challenge_data[29].no_lives = 1;
        speed_challenge_data[29].vreme_stoperice = 67;

        speed_challenge_data[30].levelActive = true;
        speed_challenge_data[30].levelname = "Maffei I";
        speed_challenge_data[30].filename = "s30";
        speed_challenge_data[30].flat = new float[1];
        speed_challenge_data[30].tileChar = new char[1];
        speed_challenge_data[30].tileChar[0] = 'M';
        speed_challenge_data[30].no_jumps = 1;
        speed_challenge_data[30].no_lives = 1;
        speed_challenge_data[30].vreme_stoperice = 80;

        speed_challenge_data[31].levelActive = true;
        speed_challenge_data[31].levelname = "Malin 1";
        speed_challenge_data[31].filename = "s31";
        speed_challenge_data[31].flat = new float[2];
        speed_challenge_data[31].tileChar = new char[2];
        // Same flat pair as entry 7 (0 and 0.3) with the same 'B'/'S' tiles, but a longer
        // vreme_stoperice of 87.
        speed_challenge_data[31].flat[0] = 0f;
        speed_challenge_data[31].flat[1] = 0.3f;
        speed_challenge_data[31].tileChar[0] = 'B';
        speed_challenge_data[31].tileChar[1] = 'S';
        speed_challenge_data[31].no_jumps = 1;
        speed_challenge_data[31].no_lives = 1;
        speed_challenge_data[31].vreme_stoperice = 87;

        speed_challenge_data[32].levelActive = true;
        speed_challenge_data[32].levelname = "Reticulum";
        speed_challenge_data[32].filename = "s32";
        speed_challenge_data[32].flat = new float[1];
        speed_challenge_data[32].tileChar = new char[1];
        speed_challenge_data[32].tileChar[0] = 'R';
        speed_challenge_data[32].no_jumps = 0;
        speed_challenge_data[32].no_lives = 1;
        speed_challenge_data[32].vreme_stoperice = 72;

        speed_challenge_data[33].levelActive = true;
        speed_challenge_data[33].levelname = "Sextans A";
        speed_challenge_data[33].filename = "s33";
        speed_challenge_data[33].flat = new float[2];
        // flat[1] of 0.35 is the largest flat value in this table.
        speed_challenge_data[33].flat[0] = 0f;
        speed_challenge_data[33].flat[1] = 0.35f;
        speed_challenge_data[33].tileChar = new char[2];
        speed_challenge_data[33].tileChar[0] = 'J';
        speed_challenge_data[33].tileChar[1] = 'G';
        speed_challenge_data[33].no_jumps = 8;
        speed_challenge_data[33].no_lives = 1;
        speed_challenge_data[33].vreme_stoperice = 82;

        speed_challenge_data[34].levelActive = true;
        speed_challenge_data[34].levelname = "Virgo A";
        speed_challenge_data[34].filename = "s34";
        speed_challenge_data[34].flat = new float[1];
        speed_challenge_data[34].tileChar = new char[1];
        speed_challenge_data[34].tileChar[0] = 'I';
        speed_challenge_data[34].no_jumps = 1;
        speed_challenge_data[34].no_lives = 1;
        speed_challenge_data[34].vreme_stoperice = 75;

        // Index 35 is the last entry filled, so the clearing loop leaves the rest of the 48 slots
        // inactive.
        speed_challenge_data[35].levelActive = true;
        speed_challenge_data[35].levelname = "Zwicky No.2";
        speed_challenge_data[35].filename = "s35";
        speed_challenge_data[35].flat = new float[2];
        speed_challenge_data[35].tileChar = new char[2];
        speed_challenge_data[35].tileChar[0] = 'R';
        speed_challenge_data[35].tileChar[1] = 'V';
        speed_challenge_data[35].no_jumps = 3;
        speed_challenge_data[35].no_lives = 1;
        speed_challenge_data[35].vreme_stoperice = 72;
    }

    /// <summary>
    /// Returns one letter drawn uniformly from a fixed set of ten. Each call is independent, so
    /// repeated calls can return the same letter.
    /// </summary>
    char getRandomTileChar()
    {
        // The integer overload of Range excludes its upper bound, so n is 0 to 9. That matches the
        // ten indices of tileChars, and each letter has a 1-in-10 chance.
        int n = UnityEngine.Random.Range(0, 10); // 0 .. 9 // random from 10 different chars
        string tileChars = "RGBAVSWJMI";
        return tileChars[n];
    }

    /// <summary>
    /// Builds twelve random_data entries (indices 0 to 11). Unlike the speed-challenge table, each
    /// entry also sets physics values: stretch_z, mass, drag, angularDrag, movePower, useTorque,
    /// maxAngularVelocity and jumpPower. Tile letters and curvature are drawn again on every call,
    /// so two calls normally produce different tables. The physics values are fixed per group of
    /// entries.
    /// </summary>
    private void InitRandomLevelData()
    {

        // Deactivates all 48 slots before filling; only indices 0 to 11 are switched back on
        // below.
        for (int i = 0; i < 48; i++)
        {
            random_data[i].levelActive = false;
        }
        // kk holds the current slot index. Every field of the entry below, including its filename,
        // is derived from it.
        int kk;
        kk = 0;
        random_data[kk].levelActive = true;
        random_data[kk].levelname = "L Random A";
        // ToString("D2") pads the index to two digits, so kk = 0 gives "RND00" and kk = 11 gives
        // "RND11".
        random_data[kk].filename = "RND" + kk.ToString("D2");
        random_data[kk].flat = new float[1];
        random_data[kk].tileChar = new char[1];

        // flat is allocated but not written for this entry, so its only slot is 0.0. The one tile
        // letter is drawn at random.
        random_data[kk].tileChar[0] = getRandomTileChar();

        // Entries 0 and 1 share this set: stretch_z 1.1, mass 1.2, drag 0.4, angularDrag 0.3,
        // movePower 30, maxAngularVelocity 32, jumpPower 1.5.
        random_data[kk].stretch_z = 1.1f;
        random_data[kk].curved = 0f;
        random_data[kk].mass = 1.2f;
        random_data[kk].drag = 0.4f;
        random_data[kk].angularDrag = 0.3f;
        random_data[kk].movePower = 30f;
        random_data[kk].useTorque = false;
        random_data[kk].maxAngularVelocity = 32f;
        random_data[kk].jumpPower = 1.5f;
        random_data[kk].curved = 0f;
        // Curvature roll: curved starts at 0 and, when a uniform draw in [0, 1] falls below the
        // threshold, becomes a value in [0.4, 2]. With 0.15, about 15 of every 100 calls give this
        // entry a curve; otherwise it stays exactly 0.
        if (UnityEngine.Random.Range(0f, 1.0f) < 0.15)
        {
            random_data[kk].curved = UnityEngine.Random.Range(0.4f, 2f);
        }
        kk = 1;
        random_data[kk].levelActive = true;
        random_data[kk].levelname = "L Random B";
        random_data[kk].filename = "RND" + kk.ToString("D2");
        // flat here holds the tile index as a float (0, 1), unlike the speed table where most flat
        // values are 0.
        random_data[kk].flat = new float[2];
        random_data[kk].flat[0] = 0f;
        random_data[kk].flat[1] = 1f;
        random_data[kk].tileChar = new char[2];
        // Each letter is drawn separately, so both tiles can be the same letter.
        random_data[kk].tileChar[0] = getRandomTileChar();
        random_data[kk].tileChar[1] = getRandomTileChar();
        random_data[kk].stretch_z = 1.1f;
        random_data[kk].mass = 1.2f;
        random_data[kk].drag = 0.4f;
        random_data[kk].angularDrag = 0.3f;
        random_data[kk].movePower = 30f;
        random_data[kk].useTorque = false;
        random_data[kk].maxAngularVelocity = 32f;
        random_data[kk].jumpPower = 1.5f;
        random_data[kk].curved = 0f;
        if (UnityEngine.Random.Range(0f, 1.0f) < 0.15)
        {
            random_data[kk].curved = UnityEngine.Random.Range(0.4f, 2f);
        }
        // Entries 2 to 5 switch to stretch_z 2 and mass 1.0, keeping the other physics values of
        // entries 0 and 1.
        kk = 2;
        random_data[kk].levelActive = true;
        random_data[kk].levelname = "A Random A";
        random_data[kk].filename = "RND" + kk.ToString("D2");
        // Three tiles, with flat set to 0, 1 and 2 to match their positions.
        random_data[kk].flat = new float[3];
        random_data[kk].flat[0] = 0f;
        random_data[kk].flat[1] = 1f;
        random_data[kk].flat[2] = 2f;
        random_data[kk].tileChar = new char[3];
        random_data[kk].tileChar[0] = getRandomTileChar();
        random_data[kk].tileChar[1] = getRandomTileChar();
        random_data[kk].tileChar[2] = getRandomTileChar();
        random_data[kk].stretch_z = 2f;
        random_data[kk].mass = 1.0f;
        random_data[kk].drag = 0.4f;
        random_data[kk].angularDrag = 0.3f;
        random_data[kk].movePower = 30f;
        random_data[kk].useTorque = false;
        random_data[kk].maxAngularVelocity = 32f;
        random_data[kk].jumpPower = 1.5f;
        random_data[kk].curved = 0f;
        if (UnityEngine.Random.Range(0f, 1.0f) < 0.15)
        {
            random_data[kk].curved = UnityEngine.Random.Range(0.4f, 2f);
        }

        // Same shape and physics as entry 2; only the drawn letters and the curvature roll differ
        // between them.
        kk = 3;
        random_data[kk].levelActive = true;
        random_data[kk].levelname = "A Random B";
        random_data[kk].filename = "RND" + kk.ToString("D2");
        random_data[kk].flat = new float[3];
        random_data[kk].flat[0] = 0f;
        random_data[kk].flat[1] = 1f;
        random_data[kk].flat[2] = 2f;
        random_data[kk].tileChar = new char[3];
        random_data[kk].tileChar[0] = getRandomTileChar();
        random_data[kk].tileChar[1] = getRandomTileChar();
        random_data[kk].tileChar[2] = getRandomTileChar();
        random_data[kk].stretch_z = 2f;
        random_data[kk].mass = 1.0f;
        random_data[kk].drag = 0.4f;
        random_data[kk].angularDrag = 0.3f;
        random_data[kk].movePower = 30f;
        random_data[kk].useTorque = false;
        random_data[kk].maxAngularVelocity = 32f;
        random_data[kk].jumpPower = 1.5f;
        random_data[kk].curved = 0f;
        if (UnityEngine.Random.Range(0f, 1.0f) < 0.15)
        {
            random_data[kk].curved = UnityEngine.Random.Range(0.4f, 2f);
        }
        // One-tile entry in the stretch_z 2 group; flat[0] is written as 0 explicitly.
        kk = 4;
        random_data[kk].levelActive = true;
        random_data[kk].levelname = "A Random C";
        random_data[kk].filename = "RND" + kk.ToString("D2");
        random_data[kk].flat = new float[1];
        random_data[kk].flat[0] = 0f;
        random_data[kk].tileChar = new char[1];
        random_data[kk].tileChar[0] = getRandomTileChar();
        random_data[kk].stretch_z = 2f;
        random_data[kk].mass = 1.0f;
        random_data[kk].drag = 0.4f;
        random_data[kk].angularDrag = 0.3f;
        random_data[kk].movePower = 30f;
        random_data[kk].useTorque = false;
        random_data[kk].maxAngularVelocity = 32f;
        random_data[kk].jumpPower = 1.5f;
        random_data[kk].curved = 0f;
        if (UnityEngine.Random.Range(0f, 1.0f) < 0.15)
        {
            random_data[kk].curved = UnityEngine.Random.Range(0.4f, 2f);
        }
        kk = 5;
        random_data[kk].levelActive = true;
        random_data[kk].levelname = "A random D";
        random_data[kk].filename = "RND" + kk.ToString("D2");
        random_data[kk].flat = new float[2];
        random_data[kk].flat[0] = 0f;
        random_data[kk].flat[1] = 1f;
        random_data[kk].tileChar = new char[2];
        random_data[kk].tileChar[0] = getRandomTileChar();
        random_data[kk].tileChar[1] = getRandomTileChar();
        random_data[kk].stretch_z = 2f;
        random_data[kk].mass = 1.0f;
        random_data[kk].drag = 0.4f;
        random_data[kk].angularDrag = 0.3f;
        random_data[kk].movePower = 30f;
        random_data[kk].useTorque = false;
        random_data[kk].maxAngularVelocity = 32f;
        random_data[kk].jumpPower = 1.5f;
        random_data[kk].curved = 0f;
        // This entry uses a 0.2 threshold, so it curves about one time in five, more often than
        // entries 0 to 4.
        if (UnityEngine.Random.Range(0f, 1.0f) < 0.2)
        {
            random_data[kk].curved = UnityEngine.Random.Range(0.4f, 2f);
        }
        // Entries 6 and 7 form a third group: stretch_z 6, lower mass 0.8, higher movePower and
        // maxAngularVelocity (both 40), and a lower jumpPower of 1.1.
        kk = 6;
        random_data[kk].levelActive = true;
        random_data[kk].levelname = "S random A";
        random_data[kk].filename = "RND" + kk.ToString("D2");
        random_data[kk].flat = new float[1];
        random_data[kk].flat[0] = 0f;
        random_data[kk].tileChar = new char[1];
        random_data[kk].tileChar[0] = getRandomTileChar();
        random_data[kk].stretch_z = 6f;
        random_data[kk].mass = 0.8f;
        random_data[kk].drag = 0.4f;
        random_data[kk].angularDrag = 0.3f;
        random_data[kk].movePower = 40f;
        random_data[kk].useTorque = false;
        random_data[kk].maxAngularVelocity = 40f;
        random_data[kk].jumpPower = 1.1f;
        random_data[kk].curved = 0f;
        // A 0.8 threshold makes curvature the usual case for this entry: roughly four calls in
        // five get a curved value between 0.4 and 2.
        if (UnityEngine.Random.Range(0f, 1.0f) < 0.8)
        {
            random_data[kk].curved = UnityEngine.Random.Range(0.4f, 2f);
        }
        kk = 7;
        random_data[kk].levelActive = true;
        random_data[kk].levelname = "S random B";
        random_data[kk].filename = "RND" + kk.ToString("D2");
        random_data[kk].flat = new float[1];
        random_data[kk].flat[0] = 0f;
        random_data[kk].tileChar = new char[1];
        random_data[kk].tileChar[0] = getRandomTileChar();
        random_data[kk].stretch_z = 6f;
        random_data[kk].mass = 0.8f;
        random_data[kk].drag = 0.4f;
        random_data[kk].angularDrag = 0.3f;
        random_data[kk].movePower = 40f;
        random_data[kk].useTorque = false;
        random_data[kk].maxAngularVelocity = 40f;
        random_data[kk].jumpPower = 1.1f;
        random_data[kk].curved = 0f;
        // Same 0.8 threshold as entry 6, so both entries in this group usually come out curved.
        if (UnityEngine.Random.Range(0f, 1.0f) < 0.8)
        {
            random_data[kk].curved = UnityEngine.Random.Range(0.4f, 2f);
        }
        // Entries 8 to 11 keep stretch_z 2 and mass 1.0 but raise drag to 1.5, angularDrag to 0.8,
        // movePower to 60 and jumpPower to 2.0.
        kk = 8;
        random_data[kk].levelActive = true;
        random_data[kk].levelname = "J random A";
        random_data[kk].filename = "RND" + kk.ToString("D2");
        random_data[kk].flat = new float[3];
        random_data[kk].flat[0] = 0f;
        random_data[kk].flat[1] = 1f;
        random_data[kk].flat[2] = 2f;
        random_data[kk].tileChar = new char[3];
        random_data[kk].tileChar[0] = getRandomTileChar();
        random_data[kk].tileChar[1] = getRandomTileChar();
        random_data[kk].tileChar[2] = getRandomTileChar();
        random_data[kk].stretch_z = 2f;
        random_data[kk].mass = 1.0f;
        random_data[kk].drag = 1.5f;
        random_data[kk].angularDrag = 0.8f;
        random_data[kk].movePower = 60f;
        random_data[kk].useTorque = false;
        random_data[kk].maxAngularVelocity = 32f;
        random_data[kk].jumpPower = 2.0f;
        random_data[kk].curved = 0f;
        // 0.1 is the lowest curvature threshold in this method, so this entry is straight about
        // nine calls in ten.
        if (UnityEngine.Random.Range(0f, 1.0f) < 0.1)
        {
            random_data[kk].curved = UnityEngine.Random.Range(0.4f, 2f);
        }
        kk = 9;
        random_data[kk].levelActive = true;
        random_data[kk].levelname = "J random B";
        random_data[kk].filename = "RND" + kk.ToString("D2");
        random_data[kk].flat = new float[2];
        random_data[kk].flat[0] = 0f;
        random_data[kk].flat[1] = 1f;
        random_data[kk].tileChar = new char[2];
        random_data[kk].tileChar[0] = getRandomTileChar();
        random_data[kk].tileChar[1] = getRandomTileChar();
        random_data[kk].stretch_z = 2f;
        random_data[kk].mass = 1.0f;
        random_data[kk].drag = 1.5f;
        random_data[kk].angularDrag = 0.8f;
        random_data[kk].movePower = 60f;
        random_data[kk].useTorque = false;
        random_data[kk].maxAngularVelocity = 32f;
        random_data[kk].jumpPower = 2.0f;
        random_data[kk].curved = 0f;
        if (UnityEngine.Random.Range(0f, 1.0f) < 0.15)
        {
            random_data[kk].curved = UnityEngine.Random.Range(0.4f, 2f);
        }
        kk = 10;
        random_data[kk].levelActive = true;
        random_data[kk].levelname = "J random C";
        random_data[kk].filename = "RND" + kk.ToString("D2");
        random_data[kk].flat = new float[3];
        random_data[kk].flat[0] = 0f;
        random_data[kk].flat[1] = 1f;
        random_data[kk].flat[2] = 2f;
        random_data[kk].tileChar = new char[3];
        random_data[kk].tileChar[0] = getRandomTileChar();
        random_data[kk].tileChar[1] = getRandomTileChar();
        random_data[kk].tileChar[2] = getRandomTileChar();
        random_data[kk].stretch_z = 2f;
        random_data[kk].mass = 1.0f;
        random_data[kk].drag = 1.5f;
        random_data[kk].angularDrag = 0.8f;
        random_data[kk].movePower = 60f;
        random_data[kk].useTorque = false;
        random_data[kk].maxAngularVelocity = 32f;
        random_data[kk].jumpPower = 2.0f;
        random_data[kk].curved = 0f;
        // Same 0.2 threshold as entry 5, applied to a three-tile entry of the high-drag group.
        if (UnityEngine.Random.Range(0f, 1.0f) < 0.2)
        {
            random_data[kk].curved = UnityEngine.Random.Range(0.4f, 2f);
        }
        kk = 11;
        random_data[kk].levelActive = true;
        random_data[kk].levelname = "J random D";
        random_data[kk].filename = "RND" + kk.ToString("D2");
        random_data[kk].flat = new float[2];
        random_data[kk].flat[0] = 0f;
        random_data[kk].flat[1] = 1f;
        random_data[kk].tileChar = new char[2];
        random_data[kk].tileChar[0] = getRandomTileChar();
        random_data[kk].tileChar[1] = getRandomTileChar();
        random_data[kk].stretch_z = 2f;
        random_data[kk].mass = 1.0f;
        random_data[kk].drag = 1.5f;
        random_data[kk].angularDrag = 0.8f;
        random_data[kk].movePower = 60f;
        random_data[kk].useTorque = false;
        random_data[kk].maxAngularVelocity = 32f;
        random_data[kk].jumpPower = 2.0f;
        random_data[kk].curved = 0f;
        // A 0.5 threshold gives this last entry an even chance of being curved. After it, slots 12
        // to 47 stay inactive from the clearing loop.
        if (UnityEngine.Random.Range(0f, 1.0f) < 0.5)
        {
            random_data[kk].curved = UnityEngine.Random.Range(0.4f, 2f);
        }
    }

    /// <summary>
    /// Writes learn_stat to learn.dat in the platform's persistent data folder. The other save
    /// methods below follow the same sequence and differ only in the field and the file name.
    /// </summary>
    public void saveLearnStat()
    {
        BinaryFormatter bf = new BinaryFormatter();
        // File.Create creates the file or truncates an existing one, so each save replaces the
        // previous contents entirely rather than appending.
        FileStream file = File.Create(Application.persistentDataPath + "/learn.dat");
        // BinaryFormatter can only write objects whose type is marked serializable; otherwise
        // Serialize throws a SerializationException. Anything that reads learn.dat back has to
        // deserialize it as the same type.
        bf.Serialize(file, learn_stat);
        // Closing the stream flushes the written bytes to the file and releases the handle so the
        // file can be opened again.
        file.Close();
    }

    /// <summary>
    /// Same create, serialize and close sequence for arcade_stat, written to arcade.dat. An
    /// exception from File.Create or Serialize propagates to the caller.
    /// </summary>
    public void saveArcadeStat()
    {
        BinaryFormatter bf = new BinaryFormatter();
        FileStream file = File.Create(Application.persistentDataPath + "/arcade.dat");
        bf.Serialize(file, arcade_stat);
        file.Close();
    }

    /// <summary>
    /// Stores speed_stat in speed.dat. This is a different file and field from the speed-challenge
    /// stats saved further down.
    /// </summary>
    public void saveSpeedStat()
    {
        BinaryFormatter bf = new BinaryFormatter();
        FileStream file = File.Create(Application.persistentDataPath + "/speed.dat");
        bf.Serialize(file, speed_stat);
        file.Close();
    }
    /// <summary>
    /// Stores thinker_stat in thinker.dat, overwriting any earlier save of it.
    /// </summary>
    public void saveThinkerStat()
    {
        BinaryFormatter bf = new BinaryFormatter();
        FileStream file = File.Create(Application.persistentDataPath + "/thinker.dat");
        bf.Serialize(file, thinker_stat);
        file.Close();
    }
    /// <summary>
    /// Stores junk_stat in junk.dat with the same sequence.
    /// </summary>
    public void saveJunkStat()
    {
        BinaryFormatter bf = new BinaryFormatter();
        FileStream file = File.Create(Application.persistentDataPath + "/junk.dat");
        bf.Serialize(file, junk_stat);
        file.Close();
    }
    /// <summary>
    /// Stores arcade_challenge_stat in arcadech.dat, separate from the arcade.dat written by
    /// saveArcadeStat.
    /// </summary>
    public void saveArcadeChallengeStat()
    {
        BinaryFormatter bf = new BinaryFormatter();
        FileStream file = File.Create(Application.persistentDataPath + "/arcadech.dat");
        bf.Serialize(file, arcade_challenge_stat);
        file.Close();
    }
    /// <summary>
    /// Stores speed_challenge_stat in speedch.dat, separate from speed.dat.
    /// </summary>
    public void saveSpeedChallengeStat()
    {
        BinaryFormatter bf = new BinaryFormatter();
        FileStream file = File.Create(Application.persistentDataPath + "/speedch.dat");
        bf.Serialize(file, speed_challenge_stat);
        file.Close();
    }
    /// <summary>
    /// Stores random_stat in random.dat. Only this stat object is written; the random_data table
    /// built above is not saved by this method.
    /// </summary>
    public void saveRandomStat()
    {
        BinaryFormatter bf = new BinaryFormatter();
        FileStream file = File.Create(Application.persistentDataPath + "/random.dat");
        bf.Serialize(file, random_stat);
        file.Close();
    }
}
