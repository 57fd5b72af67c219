/*
 * Gates entry to the "SplashScreen" scene. Off Android the scene loads at once. On Android, the
 * code finds expansion storage, asks `GooglePlayDownloader` to fetch the main OBB if its path is
 * missing, and starts polling. Every 0.5 s the coroutine rechecks the path until it exists. It
 * then retries loading a known resource until that succeeds, and only then loads the scene. If no
 * storage path is found, it only logs and stays in the current scene.
 */
using System.Collections;
using UnityEngine;


public class ObbDownloader : MonoBehaviour
{
    string expPath;

    void Awake()
    {
        NetworkUtils.OnAwake();
    }

    void Start()
    {
        if(!GooglePlayDownloader.RunningOnAndroid())
        {
            Debug.Log("Loading SplashScreen No Download");
            Application.LoadLevel("SplashScreen");
            return;
        }

        expPath = GooglePlayDownloader.GetExpansionFilePath();
        // With no expansion path, no download or poll starts, so the scene never changes.
        if (expPath == null)
        {
            Debug.Log("External storage is not available!");
        }
        else
        {
            Debug.Log("Checking main path");
            string mainPath = GooglePlayDownloader.GetMainOBBPath(expPath);
            if (mainPath == null)
            {
                Debug.Log("Calling FetchOBB");
                GooglePlayDownloader.FetchOBB();
            }

            StartCoroutine(CoroutineLoadLevel());
        }
    }

    protected IEnumerator CoroutineLoadLevel()
    {
        string mainPath;
        // Keeps polling until the main OBB path is non-null, however long the download takes.
        do{
            yield return new WaitForSeconds(0.5f);
            mainPath = GooglePlayDownloader.GetMainOBBPath(expPath);
            Debug.Log("Waiting for MainPath " + mainPath);
        } while (mainPath == null);
        Debug.Log("Main Path is no longer null. It is " + mainPath);

        //DEBUG
        bool testResourceLoaded = false;
        int count = 0;
        while(!testResourceLoaded)
        {
            count++;
            Debug.Log("Attempting To Load Resource. Try " + count);
            yield return new WaitForSeconds(0.5f);
            // A successful load of this resource is taken as proof that packaged content can be
            // read.
            Object o = Resources.Load("ConfirmationPopupOneButton");
            if(o != null)
            {
                testResourceLoaded = true;
                Debug.Log("Load Resource succeeded during try " + count);
            }
        }
        //DEBUG

        Debug.Log("Loading SplashScreen");

        Application.LoadLevel("SplashScreen");
    }
}
