/*
 * Steps the object forward and turns it a fixed amount whenever a tap or left click lands on its
 * own collider; Awake chooses touch or mouse input by platform, and Update checks it each frame.
 */
using UnityEngine;

[System.Serializable]
public class MoveSimple : MonoBehaviour
{
    public float speed = 3.0f;
    public float rotateSpeed = 10.0f;
    private bool isTouchDevice = false;

    public void Awake()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
            isTouchDevice = true;
        else
            isTouchDevice = false;
    }
 

    public void Update()
    {
        
        bool checkInput = false;
        Vector3 inputPosition = Vector3.zero;
 

        if (isTouchDevice)
        {
            // True only on the frame the first touch begins, so a held finger moves the object
            // once.
            checkInput =
                (Input.touchCount > 0) &&
                (Input.GetTouch(0).phase == TouchPhase.Began);
            if (Input.touchCount > 0)
                inputPosition = Input.GetTouch(0).position;
        }
        else
        {
            checkInput = Input.GetMouseButtonDown(0);
            inputPosition = Input.mousePosition;
        }
 

        if (checkInput)
        {
            Ray ray = Camera.main.ScreenPointToRay(inputPosition);
            RaycastHit hit;
 
            if (this.collider.Raycast(ray, out hit, 100.0f))
            {
                Debug.Log("Moving the target");
                // Moves along local forward, so each step follows the turn made on the previous
                // hit.
                transform.Translate(Vector3.forward * speed);
                transform.Rotate(Vector3.up * rotateSpeed);
            }
            else
                Debug.Log(string.Empty);
        }
    }
}
