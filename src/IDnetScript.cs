/*
 * Drives the Idnet library from a MonoBehaviour: Awake initializes it and attempts an automatic
 * login, and the private helpers post, read, delete and reload data or call the achievement and
 * logo entry points. Every data helper except the achievement listing checks User.LoggedIn() first
 * and returns silently when nobody is signed in. The save and read helpers share the string keys
 * "MessageOfTheDay", "VectorPos" and "UserProgress", so a renamed key must change in every helper.
 * OnlineSaveExampleCode sets the online-save mode, logs in if needed, then reads the
 * "UserProgress" record and copies its fields into PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using TcpClientImplementation;
using Idnet;
using System.Xml.Serialization;
using extrastrings;

/// <summary>
/// Idnet User Handling Example
/// </summary>
public class IDnetScript : MonoBehaviour
{
    /// <summary>
    /// Progress record that is posted and read back under the "UserProgress" key; its six public
    /// fields are the values later copied into PlayerPrefs.
    /// </summary>
    internal class UserProgressExampleData {

        public int NumOfLevelsUnlocked;
        
        public int TotalCoins;

        public int Lives;
        
        public float MaxDistanceTravelled;
        
        public string UnlockedCharacterName;
        
        public bool IsTutorialCompleted;
        

        /// <summary>
        /// Assigns each argument to the field in the same order, so call sites pass levels, coins,
        /// lives, distance, character name, then tutorial flag.
        /// </summary>
        public UserProgressExampleData(int numlevels, int totalcoins, int lives, float maxdistance, string charactername, bool istutorialcompleted)
        {
            this.NumOfLevelsUnlocked = numlevels;
            this.TotalCoins = totalcoins;
            this.Lives = lives;
            this.MaxDistanceTravelled = maxdistance;
            this.UnlockedCharacterName = charactername;
            this.IsTutorialCompleted = istutorialcompleted;
        }

    }

	void Awake () {
		// The Unity Editor Provided Application ID. 
		Idnet.I.Initialize ("YOUR_APP_ID", false);
        
		// Initialize is called first, then the login attempt; any exception it throws is swallowed
		// here so Awake still finishes.
		try
        {
            AutoLoginExampleCode();
        }
        catch 
        { 
            // See AutologinExampleCode
        }
    }

    /// <summary>
    /// Try to connect Idnet with stored Auth Infos.
    /// If user connected to Id.net account before, he/she will be connected.
    /// </summary>
    private static void AutoLoginExampleCode() {
        // On failure the callback only logs an error; on success it still checks LoggedIn before
        // reading User.Current, so a success with no current user logs nothing.
        Idnet.I.AutoLogin (
           (User user, Exception autoLoginException) => {
                if (autoLoginException != null) {
                    // Error occured during login.
                    // We dont have to do anything most of the time.

                    // User Not Logged in.
                    Debug.LogError("Autologin failed,probably user not logged-in to https://www.id.net");
                } else {
                    if (User.LoggedIn()) {
                        Debug.Log ("Auto login success. Nickname " + User.Current.Nickname);
                    }
                }
            },
            null
        );
    }

    /// <summary>
    /// Login Screen will pop up and lets the user register or login.
    /// Whenever the user is logged in after the callback, the nickname is logged.
    /// </summary>
    private static void LoginRegisterExampleCode() {

        Idnet.I.LoginRegister (
            (Exception loginRegisterException) => {
                // The exception argument is never read, so a failed or abandoned login ends
                // without any log; only a signed-in user produces output.
                if (User.LoggedIn()) {
                    Debug.Log ("User logged in: Nickname " + User.Current.Nickname);
                }
            }
        );
    }

   
    private static void ShowNickname() {
        if(User.LoggedIn()) {
            Debug.Log("Welcome: " + User.Current.Nickname);
        } else {
            Debug.Log("Not logged-in to idnet");
        }
    }


    private static void SaveUserDataExampleCode()
    {
        // Without a signed-in user no Post is attempted at all.
        if (!User.LoggedIn())
        {
            return;
        }

        // Saving string item
        I.Post("MessageOfTheDay", "Hello World", null);

        // Saving Vector3 structure
        I.Post("VectorPos", new Vector3(1.2f, 1.2f, 1.2f), null);

        // Saving user defined class
        I.Post("UserProgress", new UserProgressExampleData(5, 545, 3, 20.5f, "Big Character", true), null);
    }

    private static void GetUserDataExampleCode()
    {
        if (!User.LoggedIn())
        {
            return;
        }
        
        // Retrieving string item
        I.Get<string>("MessageOfTheDay", (keyValuePair, getException) =>
        {
            if (getException != null)
            {
                // Even on error the message reads keyValuePair.Key, so the callback relies on a
                // pair being passed in this case too.
                Debug.LogError("Get failed for '" + keyValuePair.Key + "'");
            }
            else
            {
                // A successful call with an empty or null key is treated as nothing stored and
                // ends without logging.
                if (string.IsNullOrEmpty(keyValuePair.Key))
                {
                    return;
                }
                Debug.Log("Retrieved '" + keyValuePair.Key + "' with value '" + keyValuePair.Value);
            }
        });

        // Retrieving Vector3 structure
        I.Get<Vector3>("VectorPos", (keyValuePair, getException) =>
        {
            if (getException != null)
            {
                Debug.LogError("Get failed for '" + keyValuePair.Key + "'");
            }
            else
            {
                if (string.IsNullOrEmpty(keyValuePair.Key))
                {
                    return;
                }
                Debug.Log("Retrieved '" + keyValuePair.Key + "' with value '" + keyValuePair.Value + "'.");
            }
        });

        // Retrieving user defined class
        I.Get<UserProgressExampleData>("UserProgress", (keyValuePair, getException) =>
        {
            if (getException != null)
            {
                Debug.LogError("Get failed for '" + keyValuePair.Key + "'");
            }
            else
            {
                if (string.IsNullOrEmpty(keyValuePair.Key))
                {
                    return;
                }
                Debug.Log("Retrieved '" + keyValuePair.Key + "' with value '" + keyValuePair.Value);
            }
        });
    }
    
    private static void DeleteUserDataExampleCode()
    {
        if (!User.LoggedIn())
        {
            return;
        }

        // Only "MessageOfTheDay" is removed; "VectorPos" and "UserProgress" stay stored.
        I.DeleteKey("MessageOfTheDay", null);
    }

    private void ListAchievementsExampleCode()
    {
        // Unlike the other helpers this one has no login check and passes no callback, so it runs
        // and reports nothing either way.
        I.ListAchievements(null);
    }

    private void UnlockAchievementExampleCode()
    {
        if (!User.LoggedIn())
        {
            return;
        }

        // The first argument is a display name and the second a key string; both are passed
        // straight to I.UnlockAchievement.
        AchievementUnlocker unlockObject = new AchievementUnlocker("Unity Test Achievement 1", "YOUR_ACHIEVEMENT_KEY");
        I.UnlockAchievement(unlockObject, null);
    }

    private void OnlineSaveExampleCode()
    {
        // The mode is set before either branch, so the later Get runs under OnlineSave whether or
        // not a login was needed.
        I.CurrentMode = GameMode.OnlineSave;
        
        // Both branches end in OnlineSaveGetDataExample, but when logged out it runs only once the
        // login callback confirms a user.
        if (!User.LoggedIn())
        {
            // Before getting user specific information like online save, you need to logged in.
                I.LoginRegister((Exception loginRegisterException) => {
                    // Callback for the login/register functionality
                    
                    if (User.LoggedIn())
                    {
                        Debug.Log("User logged in: Nickname " + User.Current.Nickname);
                        OnlineSaveGetDataExample();
                    }
                });
        }
        else
        {
            OnlineSaveGetDataExample();
        }
    }

    private void OnlineSaveGetDataExample()
    {
        I.Get<UserProgressExampleData>("UserProgress",
        (keyValuePair, getException) =>
        {
            if (getException != null)
            {
                Debug.LogError("Get failed for '" + keyValuePair.Key + "'");
            }
            else
            {
                if (string.IsNullOrEmpty(keyValuePair.Key))
                {
                    return;
                }
                Debug.Log("Retrieved '" + keyValuePair.Key + "' with value '" + keyValuePair.Value);

                // Each field overwrites its PlayerPrefs key; for example a stored record of (5,
                // 545, 3, 20.5f, "Big Character", true) sets Current_Level to 5, TotalCoins to 545
                // and Life to 3.
                PlayerPrefs.SetInt("Current_Level", keyValuePair.Value.NumOfLevelsUnlocked);
                PlayerPrefs.SetInt("TotalCoins", keyValuePair.Value.TotalCoins);
                PlayerPrefs.SetInt("Life", keyValuePair.Value.Lives);
                PlayerPrefs.SetFloat("MaxDistanceTravelled", keyValuePair.Value.MaxDistanceTravelled);
                PlayerPrefs.SetString("UnlockedCharacterName", keyValuePair.Value.UnlockedCharacterName);
                // The bool is stored as its ToString text, "True" or "False", so readers must use
                // GetString and parse it rather than GetInt.
                PlayerPrefs.SetString("IsTutorialCompleted", keyValuePair.Value.IsTutorialCompleted.ToString());
            }
        }
    );

    }



    private static void Y8LogoClick()
    {
        // GameName is set immediately before Y8LogoClicked, so the call always sees this value.
        I.GameName = "guardians_of_the_kingdoms";
        I.Y8LogoClicked();
    }

    private static void IdnetLogoClick()
    {
        I.IdnetLogoClick();
    }
    
    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
