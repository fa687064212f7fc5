/*
 * Builds a track mesh from a level text file in Resources. The run-length lines are expanded into
 * one string per track row, and then each matching tile from row tile_cnt - 1 onward becomes a
 * quad of four vertices and two triangles. It shares state with Manager.instanca: it reads
 * trackStretch, sets trackLenght to all rows read, and sets trackWidth to the widest row built.
 * The mesh goes to the MeshFilter, which must exist, and also to a MeshCollider when one is
 * present.
 */
using System.Collections.Generic;
using UnityEngine;

// mesh staze od plocica jedne vrste ('!' = sve plocice) iz fajla nivoa
public class tiles : MonoBehaviour
{
    public void BuildMesh(int tile_cnt, string fname, char tilechar, float maxy, float curved)
    {
        Manager m = Manager.instanca;

        // fajl nivoa: svaka linija je "<broj redova> <plocice>", jedan znak po plocici, '.' nema plocice
        List<string> redovi = new List<string>();
        foreach (string linija in Resources.Load<TextAsset>(fname).text.Split('\n'))
        {
            string[] delovi = linija.Trim().Split(' ');
            if (delovi.Length < 2)
                continue;
            // The line "3 ab.c" adds three rows "ab.c". Lines with fewer than two parts, such as
            // blank ones, are skipped.
            for (int i = 0; i < int.Parse(delovi[0]); i++)
                redovi.Add(delovi[1]);
        }
        m.trackLenght = redovi.Count;
        m.trackWidth = 0;

        List<Vector3> verteksi = new List<Vector3>();
        List<int> trouglovi = new List<int>();
        // tile_cnt counts rows from 1, so a value of 1 builds from row 0.
        for (int z = tile_cnt - 1; z < redovi.Count; z++)
        {
            string red = redovi[z];
            if (red.Length > m.trackWidth)
                m.trackWidth = red.Length;
            // Row z spans z·trackStretch to (z+1)·trackStretch. Each row is centred on x = 0, so a
            // 12-tile row with curved 0 starts at x = -6.
            float z0 = z * m.trackStretch, z1 = (z + 1) * m.trackStretch;
            // staza se krivi u stranu
            float x0 = curved * Mathf.Sin(z0 / 20f) - red.Length / 2f, x1 = curved * Mathf.Sin(z1 / 20f) - red.Length / 2f;
            for (int x = 0; x < red.Length; x++)
            {
                if (red[x] == '.' || (tilechar != '!' && red[x] != tilechar))
                    continue;
                int n = verteksi.Count;
                // Heights are random in [0, maxy), so maxy 0 gives a flat tile.
                verteksi.Add(new Vector3(x0 + x, UnityEngine.Random.Range(0f, maxy), z0));
                verteksi.Add(new Vector3(x0 + x + 1, UnityEngine.Random.Range(0f, maxy), z0));
                verteksi.Add(new Vector3(x1 + x, UnityEngine.Random.Range(0f, maxy), z1));
                verteksi.Add(new Vector3(x1 + x + 1, UnityEngine.Random.Range(0f, maxy), z1));
                // Six indices make two triangles per tile.
                trouglovi.AddRange(new int[] { n, n + 2, n + 1, n + 2, n + 3, n + 1 });
            }
        }

        Mesh mesh = new Mesh();
        mesh.vertices = verteksi.ToArray();
        mesh.triangles = trouglovi.ToArray();
        mesh.RecalculateNormals();
        GetComponent<MeshFilter>().mesh = mesh;
        MeshCollider kolajder = GetComponent<MeshCollider>();
        if (kolajder != null)
            kolajder.sharedMesh = mesh;
    }
}
