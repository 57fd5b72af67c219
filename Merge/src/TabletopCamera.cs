using UnityEngine;

/// <summary>
/// Orbit camera: yaw, pitch and distance are kept as parameters and the transform is rebuilt from
/// them every frame.
/// </summary>
public class TabletopCamera : MonoBehaviour
{
    public Transform table; // table relative to which we are orbiting

    Vector3 target; // point to orbit around
    float rotationAngle;
    float rotationSensitivity = 3f;
    float zoomSensitivity = 0.1f;
    float elevationAngle = -10f; // camera is originally looking forwards and down; when rotating (look up) it tilts up
    float zoom = 5f; // distance from target

    // Use this for initialization
    void Start()
    {
        // The pivot sits 0.5 units above the table's position, captured once; moving the table
        // later does not move the pivot.
        this.target = table.position + Vector3.up * 0.5f; // we orbit around the center of the table
    }

    // Update is called once per frame
    void Update()
    {
        // take input and update parameters of the view
        if (Input.GetMouseButton(0))
        { // left button - rotate around target (table)
            float mouseX = Input.GetAxis("Mouse X");
            rotationAngle += rotationSensitivity * mouseX;
            float mouseY = Input.GetAxis("Mouse Y");
            elevationAngle += rotationSensitivity * mouseY;
            // Pitch is kept between -89 and 0 degrees so the camera never passes straight
            // overhead, where LookAt would flip.
            elevationAngle = Mathf.Clamp(elevationAngle, -89f, 0f); // looking up - prevent camera flip

        }
        else if (Input.GetMouseButton(1))
        { // right button - zoom on target
            float mouseY = Input.GetAxis("Mouse Y");
            zoom -= zoomSensitivity * mouseY;
            // The lower bound keeps the camera off the pivot itself, where LookAt would have no
            // direction to face.
            zoom = Mathf.Clamp(zoom, 0.01f, 10f);

        }
        else if (Input.GetMouseButton(2))
        { // middle button - move target (tabletop) 
            float mouseY = Input.GetAxis("Mouse Y"); // height offset moving the tabletop center
            target += -Vector3.up * zoomSensitivity * mouseY;
        }

        // set the view based on current parameters

        Quaternion rotationAroundUp = Quaternion.Euler(new Vector3(0, rotationAngle, 0));
        Quaternion elevationAngleQ = Quaternion.Euler(new Vector3(elevationAngle, 0, 0));
        Vector3 position = target;
        // This zeroes the position; the offset is built from the origin and the target is added
        // back at the end.
        position -= target;
        position = position + zoom * Vector3.forward;
        // Pitch is applied before yaw so the tilt stays about the camera's own sideways axis.
        position = elevationAngleQ * position;
        position = rotationAroundUp * position;
        position = position + target;
        this.transform.position = position;
        this.transform.LookAt(target);
    }
}
