/*
 * Records microphone voice notes and saves them as 16-bit PCM WAV files under persistentDataPath.
 * It uploads each file and announces its name to the table, and plays incoming notes by name from
 * a memory cache or by download. BeginRecord and EndRecord must be paired. Recording mutes the
 * music source, playback lowers it to 0.1, and OnUpdate restores it to 0.5 once the clip length
 * has passed. voiceDic keeps the last clip played for each seat.
 */
using PHZ;
using Debugger = GALRALIX.Core.Debugger;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;

public static class Record
{

    public const int SamplingRate = 8000;

    /// <summary>
    /// Bytes reserved at the start of the file for the standard RIFF/WAV header, which WriteHeader
    /// fills in later.
    /// </summary>
    private const Int32 HEADER_SIZE = 44;

    private static AudioClip _clip;

    private static float _lastTime;
    private static float _playTime;


    /// <summary>
    /// Upload endpoint; it starts empty and must be set before EndRecord triggers UpLoad.
    /// </summary>
    public static string VoiceUpload = string.Empty;

    public static string VoiceDownload = string.Empty;

    /// <summary>
    /// Maps a user id to the last file name recorded for that user, so the user's previous clip can
    /// be evicted from cacheRecordClipMap.
    /// </summary>
    private static Dictionary<int, string> cacheRecordUrlMap = new Dictionary<int, string>();

    private static Dictionary<string, AudioClip> cacheRecordClipMap = new Dictionary<string, AudioClip>();

    public static Dictionary<int, AudioClip> voiceDic = new Dictionary<int, AudioClip>();

    public static void BeginRecord()
    {
        Microphone.End(null);
        // Uses the default device, no looping and a 20-second buffer at 8000 Hz. The End call
        // before it stops any unfinished capture so Start can begin again.
        _clip = Microphone.Start(null, false, 20, SamplingRate);
        GameApplication.Instance.musicSource.volume = 0;
    }

    public static bool EndRecord(int desk, int userid)
    {
        int time;
        int position = Microphone.GetPosition(null);
        if (Microphone.IsRecording(null))
        {
            // Whole seconds captured; for example, position 12000 gives 1, and anything under 8000
            // samples gives 0 and is discarded below.
            time = position / SamplingRate;
        }
        else
        {
            // When capture has already stopped, the 20-second buffer is full and this fixed value
            // only needs to pass the one-second check below.
            time = 10;
        }

        var sampleCount = Microphone.IsRecording(null) ? Microphone.GetPosition(null) : _clip.samples;
        Microphone.End(null);

        if (time < 1)
        {
            _clip = null;
            // Restores the music only if no voice playback is still running; otherwise OnUpdate
            // restores it later.
            if (_playTime <= 0)
                GameApplication.Instance.musicSource.volume = 0.5f;

            return false;
        }


        // Copies exactly the captured samples into a new clip, so the saved file matches the
        // length of the speech rather than the 20-second buffer.
        float[] samples = new float[sampleCount];

        _clip.GetData(samples, 0);
        var now = DateTime.Now;
        // Joins unpadded time parts, milliseconds plus a random 100 to 998, the desk and the user
        // id. For example, day 5, 14:03:07.250, random 300, desk 12 and user 34 give
        // 51437550d12i34.wav.
        var upName = now.Day + "" +
        now.Hour + "" +
        now.Minute + "" +
        now.Second + "" +
        (now.Millisecond + UnityEngine.Random.Range(100, 999)) + "d" + desk + "i" + userid + ".wav";


        _clip = AudioClip.Create(upName, sampleCount, 1, SamplingRate, false);
        _clip.SetData(samples, 0);

        string old = null;
        cacheRecordUrlMap.TryGetValue(userid, out old);

        // Only the newest recording of each user stays in memory; the clip under the older name is
        // dropped.
        if(old != upName)
        {
            if(!string.IsNullOrEmpty(old))
            {
                cacheRecordClipMap.Remove(old);
            }

            cacheRecordClipMap[upName] = _clip;
            cacheRecordUrlMap[userid] = upName;
        }
        if (Save(upName, _clip))
        {

            // Reads back the finished file, header included, and uploads it.
            GameApplication.Instance.StartCoroutine(UpLoad(File.ReadAllBytes(Application.persistentDataPath + "/" + upName), upName));
        }
        _clip = null;
        return true;
    }

    public static bool Save(string filename, AudioClip clip)
    {
        var filepath = System.IO.Path.Combine(Application.persistentDataPath, filename);
        Debug.Log(filepath);
        System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(filepath));

        // The header is written last because its size fields come from the stream length after the
        // samples have been written.
        using (var fileStream = CreateEmpty(filepath))
        {
            ConvertAndWrite(fileStream, clip);
            WriteHeader(fileStream, clip);
        }

        return true;
    }

    static void WriteHeader(FileStream fileStream, AudioClip clip)
    {

        var hz = clip.frequency;
        var channels = clip.channels;
        var samples = clip.samples;

        fileStream.Seek(0, SeekOrigin.Begin);

        Byte[] riff = System.Text.Encoding.UTF8.GetBytes("RIFF");
        fileStream.Write(riff, 0, 4);

        // Size of everything after the first 8 bytes; for example, a 32044-byte file gives 32036.
        Byte[] chunkSize = BitConverter.GetBytes(fileStream.Length - 8);
        fileStream.Write(chunkSize, 0, 4);

        Byte[] wave = System.Text.Encoding.UTF8.GetBytes("WAVE");
        fileStream.Write(wave, 0, 4);

        Byte[] fmt = System.Text.Encoding.UTF8.GetBytes("fmt ");
        fileStream.Write(fmt, 0, 4);

        Byte[] subChunk1 = BitConverter.GetBytes(16);
        fileStream.Write(subChunk1, 0, 4);

        UInt16 one = 1;

        Byte[] audioFormat = BitConverter.GetBytes(one);
        fileStream.Write(audioFormat, 0, 2);

        // channels is an int, so only its low two bytes are written, and on little-endian hardware
        // those bytes hold the value.
        Byte[] numChannels = BitConverter.GetBytes(channels);
        fileStream.Write(numChannels, 0, 2);

        Byte[] sampleRate = BitConverter.GetBytes(hz);
        fileStream.Write(sampleRate, 0, 4);

        Byte[] byteRate = BitConverter.GetBytes(hz * channels * 2); // sampleRate * bytesPerSample*number of channels
        fileStream.Write(byteRate, 0, 4);

        UInt16 blockAlign = (ushort)(channels * 2);
        fileStream.Write(BitConverter.GetBytes(blockAlign), 0, 2);

        UInt16 bps = 16;
        Byte[] bitsPerSample = BitConverter.GetBytes(bps);
        fileStream.Write(bitsPerSample, 0, 2);

        Byte[] datastring = System.Text.Encoding.UTF8.GetBytes("data");
        fileStream.Write(datastring, 0, 4);

        // Size of the sample data in bytes; for example, 16000 mono samples at two bytes each give
        // 32000.
        Byte[] subChunk2 = BitConverter.GetBytes(samples * channels * 2);
        fileStream.Write(subChunk2, 0, 4);
    }

    static FileStream CreateEmpty(string filepath)
    {
        if (File.Exists(filepath)) File.Delete(filepath);
        var fileStream = new FileStream(filepath, FileMode.CreateNew);
        byte emptyByte = new byte();

        for (int i = 0; i < HEADER_SIZE; i++)
        {
            fileStream.WriteByte(emptyByte);
        }

        return fileStream;
    }

    static void ConvertAndWrite(FileStream fileStream, AudioClip clip)
    {
        var samples = new float[clip.samples];

        clip.GetData(samples, 0);

        Int16[] intData = new Int16[samples.Length];
        //converting in 2 float[] steps to Int16[], //then Int16[] to Byte[]

        Byte[] bytesData = new Byte[samples.Length * 2];
        //bytesData array is twice the size of
        //dataSource array because a float converted in Int16 is 2 bytes.

        var rescaleFactor = 32767; //to convert float to Int16

        for (int i = 0; i < samples.Length; i++)
        {
            // Scales a float sample in the range -1 to 1 to 16 bits; for example, 0.5 becomes
            // 16383, because the cast truncates toward zero.
            intData[i] = (short)(samples[i] * rescaleFactor);
            Byte[] byteArr = BitConverter.GetBytes(intData[i]);
            byteArr.CopyTo(bytesData, i * 2);
        }

        fileStream.Write(bytesData, 0, bytesData.Length);
    }

    public static void OnUpdate()
    {
        // _playTime above zero means a note is playing; once that many seconds have passed since
        // _lastTime, the music returns to 0.5.
        if(_playTime > 0 && Time.time - _lastTime > _playTime)
        {
            _playTime = 0;
            GameApplication.Instance.musicSource.volume = 0.5f;
        }
    }

    static IEnumerator UpLoad(Byte[] data, string filename)
    {
        WWWForm form = new WWWForm();
        form.AddField("name", filename);
        form.AddBinaryData("post", data, filename);

        WWW www = new WWW(VoiceUpload, form);

        // After the request succeeds, announces the file name for this player's seat through
        // GameController.SendInteraction with the code 2.
        yield return www;

        if (string.IsNullOrEmpty(www.error))
        {
            ControllerManager.GetController<GameController>().SendInteraction(DataManager.CurrenRoom.SelfPlayer.Seat, (int)Proto.eInterActionType.Luyin, filename);
        }
    }

    /// <summary>
    /// Discards the clip in progress and all cached names and clips; voiceDic is left unchanged.
    /// </summary>
    public static void ClearRecord()
    {
        if(_clip != null)
        {
            _clip.UnloadAudioData();
            _clip = null;
        }

        cacheRecordUrlMap.Clear();
        cacheRecordClipMap.Clear();
        _lastTime = _playTime = 0;
        GameApplication.Instance.musicSource.volume = 0.5f;
    }

    public static void DownLoad(string url, int seat)
    {
        AudioClip clip = null;

        // A name that EndRecord stored on this client is found here and plays without a download.
        cacheRecordClipMap.TryGetValue(url, out clip);

        if(clip != null)
        {

            GameApplication.Instance.musicSource.volume = 0.1f;
            FairyGUI.Stage.inst.PlayOneShotSound(clip);

            _playTime = clip.length;
            _lastTime = Time.time;
            Debugger.Log("pppp:" + _playTime);

            if (voiceDic.ContainsKey(seat))
            {
                voiceDic[seat] = clip;
            }
            else
            {
                voiceDic.Add(seat, clip);
            }
        }
        else
        {
            // For a name that is not cached, fetches VoiceDownload plus the name. The callback
            // repeats the playback steps, and the downloaded clip is not added to
            // cacheRecordClipMap.
            GameApplication.Instance.StartCoroutine(DownloadVoice(url, (clip1 =>
            {
                if (clip1 != null)
                {
                    GameApplication.Instance.musicSource.volume = 0.1f;
                    FairyGUI.Stage.inst.PlayOneShotSound(clip1);

                    _playTime = clip1.length;
                    _lastTime = Time.time;

                    Debugger.Log("pppp:" + _playTime);

                    if (voiceDic.ContainsKey(seat))
                    {
                        voiceDic[seat] = clip1;
                    }
                    else
                    {
                        voiceDic.Add(seat, clip1);
                    }
                }
            })));
        }
    }

    private static IEnumerator DownloadVoice(string url, Action<AudioClip> callback)
    {
        string murl = VoiceDownload + url;
        WWW www = new WWW(murl);
        Debug.Log(murl);
        yield return www;
        // On a failed request the callback never runs, so nothing plays and the volume is left
        // unchanged.
        if (string.IsNullOrEmpty(www.error))
        {
            var clip = www.GetAudioClip(false, false, AudioType.WAV);

            Debug.Log((www.size / 1000) + "k : " + clip.length.ToString("F1"));
            clip.name = url;
            if (callback != null)
                callback(clip);
        }
    }
}
