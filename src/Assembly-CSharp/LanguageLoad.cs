/*
 * Sets the text of a UI label on its own GameObject to one of seventeen inspector-filled strings,
 * chosen by the integer stored under the "Language" PlayerPrefs key. Start calls SelectLanguage
 * once. SelectLanguage maps stored values 0 through 16 to the fields EN through BG in declaration
 * order. It writes the chosen string to either a TextMeshProUGUI or a legacy Text component,
 * depending on TextTypePro. Because this runs only from Start, a language saved later does not
 * reach a label whose component has already started; the new text appears when a fresh instance
 * starts, such as after a scene reload.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class LanguageLoad : MonoBehaviour
{
    /// <summary>
    /// Shown for stored value 0, which is also what GetInt returns when no "Language" key has been
    /// saved, so a first run displays this string.
    /// </summary>
    public string EN;

    /// <summary>
    /// Each following string field maps to the next stored value in declaration order: TR is 1, PT
    /// is 2, RU is 3, and so on.
    /// </summary>
    public string TR;

    public string PT;

    public string RU;

    public string DE;

    public string AR;

    public string AZ;

    public string CN;

    public string ES;

    public string SE;

    public string IT;

    public string JP;

    public string KR;

    public string MK;

    public string NO;

    public string EL;

    /// <summary>
    /// Last mapped field, for stored value 16; a stored value above 16 or below 0 matches no branch
    /// and leaves the component's existing text as set in the scene.
    /// </summary>
    public string BG;

    /// <summary>
    /// True writes to a TextMeshProUGUI component and false to a legacy UI Text component; the
    /// chosen component must be on this same GameObject, because a missing one makes GetComponent
    /// return null and the assignment throw.
    /// </summary>
    public bool TextTypePro;


    // Start is called before the first frame update
    void Start()
    {
        // Runs once per component lifetime, so the label reflects the language saved at the moment
        // this object starts, not any later change.
        SelectLanguage();
    }
    void SelectLanguage()
    {                      
             // Each branch rereads the preference with a default of 0. The checks are separate ifs
             // rather than an else chain, but the stored value does not change during the call, so
             // at most one branch assigns text. For example, a stored 3 fails the checks for 0 to
             // 2, sets RU, then fails 4 to 16.
             if (PlayerPrefs.GetInt("Language",0) == 0)
             {
                // The same flag test repeats inside every language branch, so each branch must
                // pick the component type the same way for the label to update.
                if (TextTypePro)
                {
                   transform.gameObject.GetComponent<TextMeshProUGUI>().text = EN;
                }
                else
                {
                    transform.gameObject.GetComponent<Text>().text = EN;
                }
             }

             if (PlayerPrefs.GetInt("Language", 0) == 1)
             {
                if (TextTypePro)
                {
                    transform.gameObject.GetComponent<TextMeshProUGUI>().text = TR;
                }
                else
                {
                    transform.gameObject.GetComponent<Text>().text = TR;
                }
            }
             if (PlayerPrefs.GetInt("Language", 0) == 2)
             {
                if (TextTypePro)
                {
                    transform.gameObject.GetComponent<TextMeshProUGUI>().text = PT;
                }
                else
                {
                    transform.gameObject.GetComponent<Text>().text = PT;
                }
            }

             if (PlayerPrefs.GetInt("Language", 0) == 3)
             {
                if (TextTypePro)
                {
                    transform.gameObject.GetComponent<TextMeshProUGUI>().text = RU;
                }
                else
                {
                    transform.gameObject.GetComponent<Text>().text = RU;
                }
            }
             if (PlayerPrefs.GetInt("Language", 0) == 4)
             {
                if (TextTypePro)
                {
                    transform.gameObject.GetComponent<TextMeshProUGUI>().text = DE;
                }
                else
                {
                    transform.gameObject.GetComponent<Text>().text = DE;
                }
            }
             if (PlayerPrefs.GetInt("Language", 0) == 5)
             {
                if (TextTypePro)
                {
                    transform.gameObject.GetComponent<TextMeshProUGUI>().text = AR;
                }
                else
                {
                    transform.gameObject.GetComponent<Text>().text = AR;
                }
            }
             if (PlayerPrefs.GetInt("Language", 0) == 6)
             {
                if (TextTypePro)
                {
                    transform.gameObject.GetComponent<TextMeshProUGUI>().text = AZ;
                }
                else
                {
                    transform.gameObject.GetComponent<Text>().text = AZ;
                }
            }
             if (PlayerPrefs.GetInt("Language", 0) == 7)
             {
                if (TextTypePro)
                {
                    transform.gameObject.GetComponent<TextMeshProUGUI>().text = CN;
                }
                else
                {
                    transform.gameObject.GetComponent<Text>().text = CN;
                }

            }
             if (PlayerPrefs.GetInt("Language", 0) == 8)
             {
                if (TextTypePro)
                {
                    transform.gameObject.GetComponent<TextMeshProUGUI>().text = ES;
                }
                else
                {
                    transform.gameObject.GetComponent<Text>().text = ES;
                }
            }
             if (PlayerPrefs.GetInt("Language", 0) == 9)
             {
                if (TextTypePro)
                {
                    transform.gameObject.GetComponent<TextMeshProUGUI>().text = SE;
                }
                else
                {
                    transform.gameObject.GetComponent<Text>().text = SE;
                }
            }
             if (PlayerPrefs.GetInt("Language", 0) == 10)
             {
                if (TextTypePro)
                {
                    transform.gameObject.GetComponent<TextMeshProUGUI>().text = IT;
                }
                else
                {
                    transform.gameObject.GetComponent<Text>().text = IT;
                }
            }
             if (PlayerPrefs.GetInt("Language", 0) == 11)
             {
                if (TextTypePro)
                {
                    transform.gameObject.GetComponent<TextMeshProUGUI>().text = JP;
                }
                else
                {
                    transform.gameObject.GetComponent<Text>().text = JP;
                }

            }
             if (PlayerPrefs.GetInt("Language", 0) == 12)
             {
                if (TextTypePro)
                {
                    transform.gameObject.GetComponent<TextMeshProUGUI>().text = KR;
                }
                else
                {
                    transform.gameObject.GetComponent<Text>().text = KR;
                }


             }
             if (PlayerPrefs.GetInt("Language", 0) == 13)
             {
                if (TextTypePro)
                {
                    transform.gameObject.GetComponent<TextMeshProUGUI>().text = MK;
                }
                else
                {
                    transform.gameObject.GetComponent<Text>().text = MK;
                }
            }
            if (PlayerPrefs.GetInt("Language", 0) == 14)
             {
                if (TextTypePro)
                {
                    transform.gameObject.GetComponent<TextMeshProUGUI>().text = NO;
                }
                else
                {
                    transform.gameObject.GetComponent<Text>().text = NO;
                }
            }
            if (PlayerPrefs.GetInt("Language", 0) == 15)
             {
                if (TextTypePro)
                {
                    transform.gameObject.GetComponent<TextMeshProUGUI>().text = EL;
                }
                else
                {
                    transform.gameObject.GetComponent<Text>().text = EL;
                }
            }
            // Adding a language after BG needs a new string field and a branch testing 17. Any
            // value saved under "Language" must follow this same index order for the intended
            // string to appear.
            if (PlayerPrefs.GetInt("Language", 0) == 16)
             {
                if (TextTypePro)
                {
                    transform.gameObject.GetComponent<TextMeshProUGUI>().text = BG;
                }
                else
                {
                    transform.gameObject.GetComponent<Text>().text = BG;
                }
            }
        
    } 

    // Update is called once per frame
    void Update()
    {
        
    }
}
