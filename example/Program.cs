/*
 * Builds one label, runs LanguageLoad on it through a Start message and prints the resulting text;
 * an optional numeric first argument is saved as the "Language" preference, and a second argument
 * "pro" switches the label from Text to TextMeshProUGUI.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

bool pro = args.Length > 1 && args[1] == "pro";
if (args.Length > 0)
{
    PlayerPrefs.SetInt("Language", int.Parse(args[0]));
}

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
load.EN = "Start";
load.TR = "Başlat";
load.PT = "Iniciar";
load.RU = "Начать";
load.DE = "Starten";
load.AR = "ابدأ";
load.AZ = "Başla";
load.CN = "开始";
load.ES = "Empezar";
load.SE = "Starta";
load.IT = "Inizia";
load.JP = "スタート";
load.KR = "시작";
load.MK = "Почни";
load.NO = "Begynn";
load.EL = "Έναρξη";
load.BG = "Започни";
load.TextTypePro = pro;
label.SendMessage("Start");

// Reads the same component type that was added above; the other type is absent, so GetComponent
// would give null for it.
System.Console.WriteLine(pro ? label.GetComponent<TextMeshProUGUI>().text : label.GetComponent<Text>().text);
