/*
 * When StartujIgru arrives, puts the ball back at its Awake position, stops it, sets its
 * Rigidbody's mass, drag and angular limits from Manager's d_ values, and resets Manager's
 * stopwatch to its initial value.
 */
using UnityEngine;

// lopta: Manager salje StartujIgru kad pocinje nivo
public class Igrac : MonoBehaviour
{
    private Vector3 pocetnaPozicija;

    void Awake()
    {
        pocetnaPozicija = transform.position;
    }

    void StartujIgru()
    {
        Manager m = Manager.instanca;
        Rigidbody rb = GetComponent<Rigidbody>();
        transform.position = pocetnaPozicija;
        rb.velocity = Vector3.zero;
        rb.angularVelocity = Vector3.zero;
        rb.mass = m.d_mass;
        rb.drag = m.d_drag;
        rb.angularDrag = m.d_angularDrag;
        rb.maxAngularVelocity = m.d_maxAngularVelocity;
        m.stopericaizigre = m.inicijalnaStoperica;
    }
}
