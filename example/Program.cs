// Does Unity's part: the Inspector's wiring, the call of Start, the clicks.
using System;
using System.Reflection;
using Mirror;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

// Stands in for Unity around ServerListUI: builds it with stub widgets, runs its private Start,
// then applies the stdin commands open, back, join and ip, printing the panel state, server name
// text and network address after each.
var ui = new ServerListUI
{
    panel = new GameObject(),
    joinButton = new Button(),
    backButton = new Button(),
    serverNameText = new TMP_Text()
};
typeof(ServerListUI).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ui, null);
Print();
string line;
while ((line = Console.ReadLine()) != null)
{
    if (line == "open") ui.OpenPanel();
    else if (line == "back") ui.backButton.onClick.Invoke();
    else if (line == "join") ui.joinButton.onClick.Invoke();
    else if (line.StartsWith("ip ")) ui.serverIP = line.Substring(3);
    Print();
}

void Print()
{
    Console.WriteLine((ui.panel.activeSelf ? "shown" : "hidden") + " | " + ui.serverNameText.text + " | " + NetworkManager.singleton.networkAddress);
}
