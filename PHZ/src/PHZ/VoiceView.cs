/*
 * Drives a hold-to-talk voice button. Pressing it shows a popup with a countdown bar and starts
 * Record. Releasing it, or reaching the 20-second limit, hides the popup and passes the recording
 * to Record.EndRecord with the current room id and the player's own user id. The owner must call
 * OnUpdate every frame, and OnUpdate also advances Record's playback timer.
 */
using FairyGUI;
using UnityEngine;

namespace PHZ
{
    public class VoiceView
    {

        GComponent _view;
        GProgressBar _silder_time;
        GButton _btn_audio_record;
        bool _begin;
        float _voiceTime = 20;
        public VoiceView(GButton btn_audio_record)
        {
            _view = UIPackage.CreateObject("Game", "Pop_record_voice").asCom;
            _silder_time = _view.GetChild("silder_time").asProgress;
            _btn_audio_record = btn_audio_record;

            _btn_audio_record.onTouchBegin.Add(() =>
            {
                GRoot.inst.TogglePopup(_view);
                _view.Center();
                // The handler is added on each press and removed in __TouchEnd, so a timeout that
                // has already ended the recording leaves no handler for the later finger release.
                _btn_audio_record.onTouchEnd.Add(__TouchEnd);
                _silder_time.value = 100;
                _voiceTime = 20;
                Record.BeginRecord();
                _begin = true;
            });
        }

        void __TouchEnd()
        {
            _begin = false;
            _btn_audio_record.onTouchEnd.Remove(__TouchEnd);
            GRoot.inst.HidePopup(_view);
            Record.EndRecord(DataManager.CurrenRoom.Id, DataManager.CurrenRoom.SelfPlayer.SelfUser.Id);
        }

        public void OnUpdate(float deltaTime)
        {
            Record.OnUpdate();
            if (!_begin) return;
            _voiceTime -= deltaTime;
            // Remaining time as a percentage of the 20-second limit; for example, 5 s left gives
            // 25.
            _silder_time.value = _voiceTime / 20 * 100;
            if (_voiceTime <= 0)
            {
                __TouchEnd();
            }
        }

    }
}
