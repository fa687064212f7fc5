using UnityEngine;

// prefab za FlashText: tekst je u detetu (Text)
public class runningText : MonoBehaviour
{
}
