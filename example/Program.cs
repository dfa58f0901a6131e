/*
 * Runs each G_Engine helper once from a console host and prints the results: query strings, Base64
 * round trips, localized text under three UI cultures, timers and scene-name registration. Timers
 * fire only because the loop below calls MonoBehaviour.PlayFrame, which takes the place of Unity's
 * frame loop.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using G_Engine;
using UnityEngine;

// Plays the host's part that Unity plays in a game, and prints what each job gives back.
Dictionary<string, string> data = new Dictionary<string, string> { { "id", "5" }, { "name", "tom" } };
Console.WriteLine("GetData: " + G_HttpGet.GetData(data) + "  " + G_HttpGet.GetData("user", data));
Console.WriteLine("DataSwitch: " + string.Join(", ", G_HttpGet.DataSwitch("user", data)));
Console.WriteLine("DataUnion: " + string.Join(", ", G_HttpGet.DataUnion(data, new Dictionary<string, string> { { "page", "2" } })));

string single = G_Tools.Base64Encode("关卡 1");
string twice = G_Tools.Base64EncodeDouble("hi");
Console.WriteLine("Base64: " + single + " -> " + G_Tools.Base64Decode(single));
Console.WriteLine("Base64 double: " + twice + " -> " + G_Tools.Base64DecodeDouble(twice));

foreach (string culture in new[] { "en-US", "zh-CN", "fr-FR" })
{
    // The stub's Application.systemLanguage reads this culture: en-US maps to English, zh-CN to
    // ChineseSimplified and fr-FR to Unknown.
    CultureInfo.CurrentUICulture = new CultureInfo(culture);
    Console.WriteLine("Localization " + culture + ": " + G_Localization.GetLocalization("Language_Level") + " | "
        + G_Localization.GetLocalization("404") + " | " + G_Localization.GetLocalization("Language_Level", 3));
}

int fired = 0;
G_Timer.ExecuteAfterSeconds(0.5f, (string text) => { fired++; Console.WriteLine("Timer after 0.5 s: " + text); }, "first");
G_Timer.ExecuteAfterSeconds(1f, (int number) => { fired++; Console.WriteLine("Timer after 1 s: " + number); }, 42);
// The stub clock moves only with PlayFrame, so the sleep just paces the output; the loop ends once
// both callbacks have raised fired.
while (fired < 2)
{
    Thread.Sleep(100);
    MonoBehaviour.PlayFrame(0.1f);
}

G_AssetBundleSceneName.AddAssetBundleSceneName("Level1");
Console.WriteLine("Scene Level1 bound: " + G_AssetBundleSceneName.IsAssetBundleSceneName("Level1")
    + ", Level2 bound: " + G_AssetBundleSceneName.IsAssetBundleSceneName("Level2"));
