/*
 * Lets the player drag 2D objects with the mouse: each frame it raycasts under the pointer, a
 * press picks a hit object whose z is exactly -1.5, holding moves it, and release resets the pick
 * to objNul. Holding is ignored while the picked object is named "nullobj".
 */
using UnityEngine;

public class TouchManager1 : MonoBehaviour
{
    public GameObject objNul;

    public GameObject picked_Obj;
    Vector2 touch_Offset;

    public RaycastHit2D hit;
    GameObject tempObj = null;
    public bool buttonup = false;
    
    // Use this for initialization
    void Start()
    {
        // The held branch in Update reads picked_Obj's name, so it must start as objNul rather
        // than null.
        picked_Obj = objNul;

    }
  
    // Update is called once per frame
    void Update()
    {
        
        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        hit = Physics2D.Raycast(ray.origin, ray.direction);
        if (Input.GetMouseButtonDown(0))
        {

            if (hit.transform != null && hit.transform.gameObject != null)
            {
                if (hit.transform.gameObject.transform.position.z == -1.5f)
                {
                    picked_Obj = hit.transform.gameObject;
                    // The offset keeps the grabbed point under the pointer: pivot x 2, hit x 1.5
                    // gives dx 0.5.
                    float dx = hit.transform.position.x - hit.point.x;
                    float dy = hit.transform.position.y - hit.point.y;
                    touch_Offset = new Vector2(dx, dy);
                    hit.transform.gameObject.transform.position = new Vector3(hit.transform.gameObject.transform.position.x, hit.transform.gameObject.transform.position.y, hit.transform.gameObject.transform.position.z);

                }
            }
        }
        else if (Input.GetMouseButton(0)&&picked_Obj.gameObject.name!= "nullobj")
        {
            Vector3 touchPosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            // Keeping z unchanged means a dropped object still passes the -1.5 check on the next
            // press.
            picked_Obj.transform.position = new Vector3(touchPosition.x + touch_Offset.x, touchPosition.y + touch_Offset.y, picked_Obj.transform.position.z);

        }
        else if (Input.GetMouseButtonUp(0))
        {

            picked_Obj = objNul;
        }
    }
}
