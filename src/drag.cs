using System;
using UnityEngine;

[Serializable]
public class drag : MonoBehaviour
{
	private float dist;

	private Transform toDrag;

	private bool dragging;

	private Vector3 offset;

	public GameObject hello;

	public drag()
	{
	}

	  public void Update()
	{
		//if mouse has clicked
		if (Input.GetMouseButtonDown(0))
		{
			//raycast used to interact with physics
			RaycastHit hitInfo;
			//mouse position from camera
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			
			//shooting ray
			if (Physics.Raycast(ray, out hitInfo))
			{
				print(hitInfo.transform.gameObject.tag);
				print(this.hello.tag);
				//if it has hitting the game object selection
				if (hitInfo.transform.gameObject == this.hello)
				{
					this.toDrag = hitInfo.transform;
					// Depth is the camera-to-object z gap, so ScreenToWorldPoint lands the mouse
					// at the object's depth.
					this.dist = hitInfo.transform.position.z - Camera.main.transform.position.z;
					Vector3 vector = new Vector3(Input.mousePosition.x, Input.mousePosition.y, this.dist);
					vector = Camera.main.ScreenToWorldPoint(vector);
					// Offset keeps the grab point under the cursor instead of snapping the
					// object's centre to it.
					this.offset = this.toDrag.position - vector;
					this.dragging = true;
				}
			}
		}
		//if mouse clicked and dragging is true
		if (Input.GetMouseButton(0) && this.dragging)
		{

			// Reuses the stored depth, so the object moves only in x and y while held.
			Vector3 vector = new Vector3(Input.mousePosition.x, Input.mousePosition.y, this.dist);
			vector = Camera.main.ScreenToWorldPoint(vector);
			//object to the mouse poistion on yaxis and x axis
			this.toDrag.position = vector + this.offset;
		}
		// Release ends dragging; toDrag keeps the last object until the next hit.
		if (Input.GetMouseButtonUp(0))
		{
			this.dragging = false;
		}
	}
}
