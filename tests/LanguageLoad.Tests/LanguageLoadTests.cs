/*
 * Tests LanguageLoad by building a label the way Program does, setting each language field by
 * reflection to its code plus " word", sending Start and reading the text back. PlayerPrefs keeps
 * its values in a static dictionary shared by every test, so each test sets or deletes "Language"
 * before building its label. The expected strings pin down that saved index i selects Codes[i];
 * for example, 3 gives "RU word".
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LanguageLoadTests
{
    private static readonly string[] Codes = { "EN", "TR", "PT", "RU", "DE", "AR", "AZ", "CN", "ES", "SE", "IT", "JP", "KR", "MK", "NO", "EL", "BG" };

    private static GameObject StartLabel(bool pro)
    {
        GameObject label = new GameObject();
        if (pro)
        {
            label.AddComponent<TextMeshProUGUI>();
        }
        else
        {
            label.AddComponent<Text>();
        }
        LanguageLoad load = label.AddComponent<LanguageLoad>();
        foreach (string code in Codes)
        {
            // GetField(code) needs a public field named exactly like each code; otherwise it
            // returns null and SetValue throws NullReferenceException.
            typeof(LanguageLoad).GetField(code).SetValue(load, code + " word");
        }
        load.TextTypePro = pro;
        label.SendMessage("Start");
        return label;
    }

    [Fact]
    public void EachSavedLanguageShowsItsOwnString()
    {
        for (int language = 0; language < Codes.Length; language++)
        {
            PlayerPrefs.SetInt("Language", language);
            Assert.Equal(Codes[language] + " word", StartLabel(false).GetComponent<Text>().text);
        }
    }

    [Fact]
    public void TextTypeProShowsItOnTextMeshPro()
    {
        PlayerPrefs.SetInt("Language", 3);
        Assert.Equal("RU word", StartLabel(true).GetComponent<TextMeshProUGUI>().text);
    }

    [Fact]
    public void NothingSavedShowsEnglish()
    {
        PlayerPrefs.DeleteKey("Language");
        Assert.Equal("EN word", StartLabel(false).GetComponent<Text>().text);
    }
}
