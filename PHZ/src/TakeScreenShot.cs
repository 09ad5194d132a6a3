/*
 * Captures the whole screen into a full-size JPG and a smaller thumbnail JPG in
 * persistentDataPath, then notifies a caller through SendMessage once both files exist. Start must
 * have run to set instance and the paths. Take stores the target object and method name and starts
 * a chain of coroutines, in which each polling step starts a new coroutine for the next frame.
 */
using UnityEngine;
using System.Collections;
using System.IO;

public class TakeScreenShot : MonoBehaviour
{
    public static TakeScreenShot instance;
    private GameObject BackObj;
    private string BackFunction;

    private string screenshotpath;
    private string thumbpath;

    private Texture2D screenShot;
    private Texture2D thumb;

    int w;
    int h;

    void Start()
    {
        instance = this;

        screenshotpath = Application.persistentDataPath + "/screenshot.jpg";
        thumbpath = Application.persistentDataPath + "/thumb.jpg";
    }

    /// <summary>
    /// Standalone helper that waits one second and then saves a capture under the given file name
    /// using Unity's own screenshot call.
    /// </summary>
    public IEnumerator Testtake(string s)
    {
        yield return new WaitForSeconds(1); 
        Application.CaptureScreenshot(s);
    }


    public void Take(GameObject backobj, string function)
    {
        Debug.Log(screenshotpath);

        BackObj = backobj;
        BackFunction = function;
        if (FileExist(screenshotpath))
            File.Delete(screenshotpath);
        if (FileExist(thumbpath))
            File.Delete(thumbpath);

        StartCoroutine(CheckFile1());
    }

    IEnumerator CheckFile1()
    {

        if (FileExist(screenshotpath) && FileExist(thumbpath))
        {
            yield return new WaitForEndOfFrame();
            StartCoroutine(CheckFile1());
        }
        else
        {

            //get screenshot
            yield return new WaitForEndOfFrame();

            // Pixels are read only after the end-of-frame wait, so the rendered frame is complete.
            // The textures of an earlier capture are destroyed before new ones take their place.
            if (screenShot != null)
                Destroy(screenShot);
            if (thumb != null)
                Destroy(thumb);
            screenShot = new Texture2D(Screen.width, Screen.height, TextureFormat.RGB24, false);
            thumb = new Texture2D(Screen.width, Screen.height, TextureFormat.RGB24, false);

            Rect r = new Rect(0, 0, Screen.width, Screen.height);

            screenShot.ReadPixels(r, 0, 0, false);
            thumb.ReadPixels(r, 0, 0, false);

            screenShot.Apply();
            thumb.Apply();

            if (Screen.orientation == ScreenOrientation.LandscapeRight)
            {
                w = 240;
                // The thumbnail keeps the screen's aspect ratio. LandscapeRight gives a width of
                // 240, so 1920×1080 becomes 240×135; other orientations give a width of 134, so
                // 134×75.
                h = (int)(240.0f * Screen.height / Screen.width);
            }
            else
            {
                w = 134;
                h = (int)(134.0f * Screen.height / Screen.width);
            }

            TextureScale.Bilinear(thumb, w, h);

            // JPG quality is 80 for the full image and 60 for the thumbnail.
            byte[] screenshotdata = screenShot.EncodeToJPG(80);
            byte[] thumbdata = thumb.EncodeToJPG(60);
            File.WriteAllBytes(screenshotpath, screenshotdata);
            File.WriteAllBytes(thumbpath, thumbdata);
            StartCoroutine(CheckFile2());
        }

    }

    IEnumerator CheckFile2()
    {
        if (!FileExist(screenshotpath) || !FileExist(thumbpath))
        {
            yield return new WaitForEndOfFrame();
            StartCoroutine(CheckFile2());
        }
        else
        {
			Debug.Log("OK");
            // Invokes the stored method name on the stored object; Take must have set both.
            BackObj.SendMessage(BackFunction);
        }
    }


    bool FileExist(string path)
	{
		return File.Exists(path);
	}
}
