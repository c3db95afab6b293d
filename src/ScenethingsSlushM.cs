/*
 * Hides the scene's copy of the player's current choices: every frame it reads three selection
 * indices from GameManager.Instance and turns off the renderer of the one object in each group
 * that the index names. Cups and caps are SpriteRenderers, flavours are UI Images, and the three
 * groups are checked independently of each other.
 */
using UnityEngine;

public class ScenethingsSlushM : MonoBehaviour
{
	
	void Start ()
	{
	
	}
	
	/// <summary>
	/// Each frame repeats all three lookups. An index outside a group's range matches no branch and
	/// hides nothing in that group, and nothing here turns a disabled renderer back on.
	/// </summary>
	void Update ()
	{
			// CupSelection 0 to 7 maps to the cup sprites in this fixed order: cartoon, cartoon1,
			// girl, girl1, girl2, mango, strawberry, watermelon.
			if(GameManager.Instance.CupSelection==0)
		{
			// GameObject.Find looks up only active objects by name, so each named object has to be
			// present and active whenever Update runs.
			GameObject.Find ("cartoon").GetComponent<SpriteRenderer>().enabled = false;
		}
		else if(GameManager.Instance.CupSelection==1)
		{
			GameObject.Find ("cartoon1").GetComponent<SpriteRenderer>().enabled = false;
		}
		else if(GameManager.Instance.CupSelection==2)
		{
			GameObject.Find ("girl").GetComponent<SpriteRenderer>().enabled = false;
		}
		else if(GameManager.Instance.CupSelection==3)
		{
			GameObject.Find ("girl1").GetComponent<SpriteRenderer>().enabled = false;
		}
		else if(GameManager.Instance.CupSelection==4)
		{
			GameObject.Find ("girl2").GetComponent<SpriteRenderer>().enabled = false;
		}
		else if(GameManager.Instance.CupSelection==5)
		{
			GameObject.Find ("mango").GetComponent<SpriteRenderer>().enabled = false;
		}
		else if(GameManager.Instance.CupSelection==6)
		{
			GameObject.Find ("strawberry").GetComponent<SpriteRenderer>().enabled = false;
		}
		else if(GameManager.Instance.CupSelection==7)
		{
			GameObject.Find ("watermelon").GetComponent<SpriteRenderer>().enabled = false;
		}
		
			// capselection is one less than the object number: capselection 3 hides "cap (4)", so
			// 0 to 7 covers "cap (1)" to "cap (8)".
			if(GameManager.Instance.capselection==0)
		{
			GameObject.Find ("cap (1)").GetComponent<SpriteRenderer>().enabled = false;
		}
		else if(GameManager.Instance.capselection==1)
		{
			GameObject.Find ("cap (2)").GetComponent<SpriteRenderer>().enabled = false;
		}
		else if(GameManager.Instance.capselection==2)
		{
			GameObject.Find ("cap (3)").GetComponent<SpriteRenderer>().enabled = false;
		}
		else if(GameManager.Instance.capselection==3)
		{
			GameObject.Find ("cap (4)").GetComponent<SpriteRenderer>().enabled = false;
		}
		else if(GameManager.Instance.capselection==4)
		{
			GameObject.Find ("cap (5)").GetComponent<SpriteRenderer>().enabled = false;
		}
		else if(GameManager.Instance.capselection==5)
		{
			GameObject.Find ("cap (6)").GetComponent<SpriteRenderer>().enabled = false;
		}
		else if(GameManager.Instance.capselection==6)
		{
			GameObject.Find ("cap (7)").GetComponent<SpriteRenderer>().enabled = false;
		}
		else if(GameManager.Instance.capselection==7)
		{
			GameObject.Find ("cap (8)").GetComponent<SpriteRenderer>().enabled = false;
		}
		
		// flavourSelect 0 hides the unnumbered "Image", and 1 to 8 hide the object with the same
		// number, for example 4 hides "Image (4)".
		if(GameManager.Instance.flavourSelect==0)
		{
			GameObject.Find ("Image").GetComponent<UnityEngine.UI.Image>().enabled=false;
		}
		else if(GameManager.Instance.flavourSelect==1)
		{
			GameObject.Find ("Image (1)").GetComponent<UnityEngine.UI.Image>().enabled=false;
		}
		else if(GameManager.Instance.flavourSelect==2)
		{
			GameObject.Find ("Image (2)").GetComponent<UnityEngine.UI.Image>().enabled=false;
		}
		else if(GameManager.Instance.flavourSelect==3)
		{
			GameObject.Find ("Image (3)").GetComponent<UnityEngine.UI.Image>().enabled=false;
		}
		else if(GameManager.Instance.flavourSelect==4)
		{
			GameObject.Find ("Image (4)").GetComponent<UnityEngine.UI.Image>().enabled=false;
		}
		else if(GameManager.Instance.flavourSelect==5)
		{
			GameObject.Find ("Image (5)").GetComponent<UnityEngine.UI.Image>().enabled=false;
		}
		else if(GameManager.Instance.flavourSelect==6)
		{
			GameObject.Find ("Image (6)").GetComponent<UnityEngine.UI.Image>().enabled=false;
		}
		else if(GameManager.Instance.flavourSelect==7)
		{
			GameObject.Find ("Image (7)").GetComponent<UnityEngine.UI.Image>().enabled=false;
		}
		else if(GameManager.Instance.flavourSelect==8)
		{
			GameObject.Find ("Image (8)").GetComponent<UnityEngine.UI.Image>().enabled=false;
		}
	}
}
