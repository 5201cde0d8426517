/*
 * Orbits this object on a sphere around the world origin and keeps it facing the origin. Start
 * fixes the radius c as the starting distance to flower. Each one-finger drag turns pixel motion,
 * scaled by speed, into yaw alpha and pitch beta in degrees, and SetNewCameraPosition rebuilds
 * position and rotation from them.
 */
using UnityEngine;

public class PlantRotate : MonoBehaviour
{
    public float speed = 0.3f;

    public float c;

    public GameObject flower;

    private float alpha;

    private float beta;

    Vector2 nowPos;

    Vector2 prePos;

    Vector2 deltaPos;

    // Start is called before the first frame update
    private void Start()
    {
        Vector3 direction = transform.position - flower.transform.position;

        alpha = 0;
        beta = 25;
        // The radius stays fixed after this, so drags only change the two angles.
        c = direction.magnitude;

        SetNewCameraPosition();
        Debug.Log("c : " + c.ToString());
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.touchCount == 1)
        {
            Touch touch0 = Input.GetTouch(0);
            if (touch0.phase == TouchPhase.Began)
            {
                // Subtracting deltaPosition makes the first Moved delta cover all motion since
                // touch-down.
                prePos = touch0.position - touch0.deltaPosition;
            }
            else if (touch0.phase == TouchPhase.Moved)
            {
                nowPos = touch0.position;

                // With speed 0.3, a 100 pixel drag to the right adds 30 degrees to alpha.
                deltaPos = (nowPos - prePos) * speed;
                alpha += deltaPos.x;
                beta += deltaPos.y;

                SetNewCameraPosition();

                prePos = nowPos;
            }
        }

    }

    private void SetNewCameraPosition()
    {

        float x, y, z;

        x = c * Mathf.Sin(alpha * Mathf.Deg2Rad) * Mathf.Cos(beta * Mathf.Deg2Rad);
        y = c * Mathf.Sin(beta * Mathf.Deg2Rad);
        z = c * Mathf.Cos(beta * Mathf.Deg2Rad) * Mathf.Cos(alpha * Mathf.Deg2Rad) * -1;

        transform.SetPositionAndRotation(new Vector3(x, y, z), GetNewCameraRotation());
    }

    //获取相机新的角度直接看向植物
    private Quaternion GetNewCameraRotation()
    {
        Quaternion rotation = Quaternion.identity;
        // Pitch beta and yaw minus alpha point the forward axis from the spherical position
        // straight back at the origin.
        rotation.eulerAngles = new Vector3(beta, alpha * -1, 0);

        return rotation;
    }

    private float SetValueWithRange(float value, float delta, float min, float max)
    {

        // Clamps value plus delta into min..max, so 80 plus 20 with max 90 gives 90.
        if (value + delta > max)
        {
            value = max;
        }
        else if (value + delta < min)
        {
            value = min;
        }
        else if (value <= max && value >= min)
        {
            value = value + delta;
        }
        else if (value > max && delta > 0)
        {
            value = max;
        }
        else if (value < min && delta < 0)
        {
            value = min;
        }

        return value;
    }

}
