using UnityEngine;
using UnityEngine.UI;

// dugme nivoa: okImage se vidi kad je nivo zavrsen
public class ButtonTextFlash : MonoBehaviour
{
    public Image okImage;
}
