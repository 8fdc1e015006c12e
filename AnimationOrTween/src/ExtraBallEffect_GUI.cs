/*
 * An empty component whose Start and Update do nothing and which keeps no state.
 */
using UnityEngine;
using packet;

public class ExtraBallEffect_GUI : MonoBehaviour
{
    void Start()
    {
    }

    void Update()
    {
    }
}
