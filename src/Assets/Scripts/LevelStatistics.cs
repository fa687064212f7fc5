/*
 * Eight serializable structs, one per level family, each with the same two fields: a done flag and
 * a float world_record. The System import supplies [Serializable], which BinaryFormatter requires
 * of every type it writes.
 */
using System;

// statistika nivoa, cuva se BinaryFormatter-om u *.dat
[Serializable] public struct LearnStatistics { public bool done; public float world_record; }
[Serializable] public struct ArcadeStatistics { public bool done; public float world_record; }
[Serializable] public struct SpeedStatistics { public bool done; public float world_record; }
[Serializable] public struct ThinkerStatistics { public bool done; public float world_record; }
[Serializable] public struct JunkStatistics { public bool done; public float world_record; }
[Serializable] public struct ArcadeChallengeStatistics { public bool done; public float world_record; }
[Serializable] public struct SpeedChallengeStatistics { public bool done; public float world_record; }
[Serializable] public struct RandomStatistics { public bool done; public float world_record; }
