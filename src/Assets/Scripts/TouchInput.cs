/*
 * Unity component whose per-frame Update hook has an empty body.
 */
using UnityEngine;

public class TouchInput : MonoBehaviour {
    void Update() {
    }
}
