/*
 * Checks a typed voucher code: GetInput compares the InputField's text, not its guess argument,
 * with s1. A match hides the voucher prompt and the input field, swaps the images and shows
 * button. A miss shows imagevoucher again and clears the field, and next reopens the input field.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class voucherdisapperscript : MonoBehaviour
{

    [SerializeField] private InputField input;
    public GameObject inputfield;
    public GameObject imagevoucher;
    public GameObject button;
    public string s1= "VOUCHER_CODE";

    public void GetInput(string guess)
    {
        
        Debug.Log("YouEntered"+ guess);
        PlayerPrefs.GetString("input.text", input.text);
        // The comparison is exact and case-sensitive; s1 is a public serialized field, so a value
        // set in the Inspector replaces the default.
        if (input.text == s1)
        {
            Debug.Log("true");
            imagevoucher.SetActive(false);
            input.text=string.Empty;
            inputfield.SetActive(false);
            GameObject.Find("Imageaftervoucher").GetComponent<UnityEngine.UI.Image>().enabled = true;
            GameObject.Find("Imageenter").GetComponent<UnityEngine.UI.Image>().enabled = false;
            GameObject.Find("Imagebr").GetComponent<UnityEngine.UI.Image>().enabled = false;
            button.SetActive(true);
        }
        else if (input.text != s1)
        {
            Debug.Log(false);
            imagevoucher.SetActive(true);
            input.text=string.Empty;
        }
        

    }

    void Awake()
    {
        
        
    }

    void update()
    {
        
    }
    public void next()
    {
        inputfield.SetActive(true);
    }
    
}
