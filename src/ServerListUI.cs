using UnityEngine;
using UnityEngine.UI;
using TMPro; // Indispensable pour les textes
using Mirror;
using UnityEngine.SceneManagement;

public class ServerListUI : MonoBehaviour
{
    [Header("Références")]
    public GameObject panel; // Le Cadre
    public Button joinButton; // Bouton "Join" orange
    public Button backButton; // Bouton "Back" (Croix)
    public TMP_Text serverNameText; // Le texte "#1 Server DEV"

    /// <summary>
    /// Read for the label at Start and on each OpenPanel, and again on each join.
    /// </summary>
    public string serverIP = "127.0.0.1"; // L'IP du serveur officiel
    public string loadingSceneName = "LoadingScene";

    void Start()
    {
        // 1. Cacher le panel au démarrage
        panel.SetActive(false);

        // 2. Connecter les boutons
        joinButton.onClick.AddListener(JoinServer);
        backButton.onClick.AddListener(ClosePanel);

        // On force le texte avec l'IP pour que tu voies que c'est la bonne IP
        serverNameText.text = "#1 Server DEV : (IP: " + serverIP + ")";
    }

    // --- ACTIONS ---

    public void OpenPanel()
    {
        panel.SetActive(true);
        serverNameText.text = "#1 Server DEV : (IP: " + serverIP + ")";
    }

    public void ClosePanel()
    {
        panel.SetActive(false);
    }

    /// <summary>
    /// The address must be set before the scene loads, because the loading scene connects to
    /// whatever NetworkManager holds.
    /// </summary>
    private void JoinServer()
    {
        Debug.Log("[Client Info] Joining " + serverIP + "...");

        // 1. On dit à Unity d'aller sur TON IP et pas celle de la config
        NetworkManager.singleton.networkAddress = serverIP;

        // 2. On charge la scène de chargement (qui lancera la connexion)
        SceneManager.LoadScene(loadingSceneName);
    }
}
