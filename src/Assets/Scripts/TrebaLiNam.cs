using UnityEngine;

// kontrola koja nije potrebna se sama gasi; EnableControlRig(true) ih sve pali
public class TrebaLiNam : MonoBehaviour
{
    public bool trebalinam = true;

    void Update()
    {
        if (!trebalinam)
        {
            gameObject.SetActive(false);
        }
    }
}
