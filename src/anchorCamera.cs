using UnityEngine;

/// <summary>
/// Attaching this script to a game object will anchor it to the side of the screen.
/// </summary>

[ExecuteInEditMode]
public class anchorCamera : MonoBehaviour
{
	public Camera uiCamera;
	
	/// <summary>
	/// Side of the screen to attach this object to.
	/// </summary>

	public enum Side { BottomLeft, Left, TopLeft, Top, TopRight, Right, BottomRight, Bottom, Center }

	public Side side = Side.Center;


	public Vector3 relativeOffset = Vector3.zero;
	
	Transform mTrans;

	/// <summary>
	/// Cache the transform.
	/// </summary>

	void Awake ()
	{
		mTrans = transform;
	}

	/// <summary>
	/// Update the anchor every frame.
	/// </summary>

	void Update()
	{
		// Without a camera the object keeps its current position.
		if (uiCamera != null)
        {
         
			// Orthographic mode should only happen on perfect pixel boundaries
            Vector3 pos;


			 //Out on the screen
            Rect rect = uiCamera.pixelRect;

            float x = (rect.xMin + rect.xMax) * 0.5f;
            float y = (rect.yMin + rect.yMax) * 0.5f;
			
            pos = new Vector3(x, y, relativeOffset.z);  


            if (side != Side.Center)
            {
                if (side == Side.Right || side == Side.TopRight || side == Side.BottomRight)
                    pos.x = rect.xMax;
                else if (side == Side.Top || side == Side.Center || side == Side.Bottom)
                    pos.x = x;
                else
                    pos.x = rect.xMin;

                if (side == Side.Top || side == Side.TopRight || side == Side.TopLeft)
                    pos.y = rect.yMax;
                else if (side == Side.Left || side == Side.Center || side == Side.Right)
                    pos.y = y;
                else
                    pos.y = rect.yMin;

            } 

			// Offsets are fractions of the camera's pixel rect, so 0.1 on a 1920-wide view shifts
			// the object 192 pixels.
			pos.x +=  relativeOffset.x*rect.width;
			pos.y +=  relativeOffset.y*rect.height;
			
            if (uiCamera.orthographic)
            {
                    // In orthographic mode, snapping to whole pixels keeps the object on pixel
                    // boundaries.
                    pos.x = Mathf.RoundToInt(pos.x);
                    pos.y = Mathf.RoundToInt(pos.y);
            }   
            pos = uiCamera.ScreenToWorldPoint(pos);
            // The z given to ScreenToWorldPoint is the distance from the camera.
            // Writing only on change leaves the transform untouched on frames where nothing moved.
            if (mTrans.position != pos)
                mTrans.position = pos;
        }
	}
}
