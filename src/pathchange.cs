/*
 * Counts frames and picks one of four road materials from that count. The material is applied only
 * on frames when _Road11Movement.val is exactly 400, and the count wraps after 20000, so the
 * sequence repeats.
 */
using UnityEngine;
public class pathchange : MonoBehaviour {
	
	//declared gameobject
	public Road11Movement _Road11Movement;
	
	//textures
	public Material material1;
	public Material material2;
	public Material material3;
	public Material material4;
	
	//variable
	public int counter;
	public int pathnumber;
	
	// initialization
	void Start () {
		
	}
	
	
	// Update is called once per progress
	void Update () {
		//path number change at different conditons
		counter = counter + 1;
		if(counter > 0)
		{
			pathnumber = 1;
		}
		// These checks run in ascending order, so the last threshold passed wins. For example,
		// 13000 passes 0, 1500, 6000 and 12000, which gives path 3.
		if(counter > 1500)
		{
			pathnumber = 2;
		}
		if(counter > 6000)
		{
			pathnumber = 2;
		}
		if(counter > 12000)
		{
			pathnumber = 3;
		}
		if(counter > 16000)
		{
			pathnumber = 4;
		}
		
		
		if(pathnumber == 1 && _Road11Movement.val == 400)
		{
			path1();
		}
		
		if(pathnumber == 2 && _Road11Movement.val == 400)
		{
			path2();
		}
		
		if(pathnumber == 3 && _Road11Movement.val == 400)
		{
			path3();
		}
		
		if(pathnumber == 4 && _Road11Movement.val == 400)
		{
			path4();
		}
		
		//count 0
		if(counter > 20000)
		{
			// The next frame raises the count to 2, so path 1 applies again.
			counter = 1;
		}
	}
	
	//functions to set the textures
	public void path1()
	{
        renderer.sharedMaterial = material1;
	}
	public void path2()
	{
        renderer.sharedMaterial = material2;
	}
	public void path3()
	{
        renderer.sharedMaterial = material3;
	}
	public void path4()
	{
        renderer.sharedMaterial = material4;
	}
}
