/*
 * Keeps one GameManager alive across scene loads and loads the music setting from PlayerPrefsX,
 * writing defaults on the first launch.
 */
using UnityEngine;
public class GameManager : MonoBehaviour
{
    public static GameManager instance;
    public bool gameNotStartedFirstTime;
    public bool isMusicOn;

    private void Awake()
    {
        // A later copy destroys itself, so the first instance stays.
        if (instance != null)
        {
            Destroy(gameObject);
            return;
        }
        instance = this;
        DontDestroyOnLoad(gameObject);
    }

    private void Start()
    {
        gameNotStartedFirstTime = PlayerPrefsX.GetBool("gameNotStartedFirstTime");
        // While the stored flag reads false, music defaults to on and both keys are saved, so
        // later launches read the saved music value instead.
        if (gameNotStartedFirstTime == false)
        {
            gameNotStartedFirstTime = true;
            isMusicOn = true;
            PlayerPrefsX.SetBool("IsMusicOn", isMusicOn);
            PlayerPrefsX.SetBool("gameNotStartedFirstTime", gameNotStartedFirstTime);
        }
        else
        {
            isMusicOn = PlayerPrefsX.GetBool("IsMusicOn");
        }
    }

    private void Update()
    {

    }

}
