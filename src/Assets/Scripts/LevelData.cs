// podaci jednog nivoa: polja koja Init*LevelData i loadLevel koriste
public class LevelData
{
    public bool levelActive;
    public string levelname;
    public string filename;
    public float[] flat;
    public char[] tileChar;
    public int no_jumps;
    public int no_lives;
    public float vreme_stoperice;

    // staza i lopta, po familiji kao kod random nivoa: podrazumevano A (arcade)
    public float stretch_z = 2f;
    public float curved = 0f;
    public float mass = 1f;
    public float drag = 0.4f;
    public float angularDrag = 0.3f;
    public float movePower = 30f;
    public bool useTorque = false;
    public float maxAngularVelocity = 32f;
    public float jumpPower = 1.5f;
}

// L
public class LearnData : LevelData
{
    /// <summary>
    /// Only stretch_z and mass differ from the A defaults; drag 0.4, movePower 30 and the rest keep
    /// the base initializers.
    /// </summary>
    public LearnData()
    {
        stretch_z = 1.1f;
        mass = 1.2f;
    }
}

// A
public class ArcadeData : LevelData { }
/// <summary>
/// These add nothing, so each carries the A values from the initializers in LevelData.
/// </summary>
public class ThinkerData : LevelData { }
public class ArcadeChallengeData : LevelData { }
public class RandomData : LevelData { }

// S
public class SpeedData : LevelData
{
    public SpeedData()
    {
        stretch_z = 6f;
        mass = 0.8f;
        movePower = 40f;
        maxAngularVelocity = 40f;
        jumpPower = 1.1f;
    }
}

/// <summary>
/// Runs SpeedData's constructor, so it gets stretch_z 6, mass 0.8 and the other S values.
/// </summary>
public class SpeedChallengeData : SpeedData { }

// J
public class JunkData : LevelData
{
    /// <summary>
    /// The base initializers run first, so stretch_z 2, mass 1 and maxAngularVelocity 32 stay; only
    /// these four change.
    /// </summary>
    public JunkData()
    {
        drag = 1.5f;
        angularDrag = 0.8f;
        movePower = 60f;
        jumpPower = 2f;
    }
}
