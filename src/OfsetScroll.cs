/*
 * On start, gives the object a random rotation and a random material, then scrolls that material's
 * texture sideways over time.
 */
using UnityEngine;

public class OfsetScroll : MonoBehaviour {

	public Material[] myMaterials = new Material[5];
	public float scrollSpeed = 0.5f;
	private int indexPointer;
	public Renderer rend;
	public float[] angles;	
	private int indexAngle;
	void Start () {
		indexAngle = Random.Range(0, angles.Length);
		gameObject.transform.rotation *= Quaternion.Euler (0.0f, angles[indexAngle],0.0f);
		indexPointer =  Random.Range(0, myMaterials.Length);
		rend = GetComponent<Renderer>();
		gameObject.GetComponent<Renderer>().material = myMaterials[indexPointer];
	}

	void Update () 
	{
			// The offset grows with total elapsed time; for example, a speed of 0.5 at 4 seconds
			// gives an offset of 2.0 along U.
			float offset = Time.time * scrollSpeed;
			rend.material.SetTextureOffset ("_MainTex", new Vector2(offset,0));
	}
}
