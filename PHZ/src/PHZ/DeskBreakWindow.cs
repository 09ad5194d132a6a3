/*
 * Modal window for the vote on dissolving the table. OnInit builds it, wires the agree and reject
 * buttons and starts a countdown coroutine. FillData sets the texts, the remaining time and the
 * state page. Dispose stops the coroutine if it is still running.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using FairyGUI;

namespace PHZ {
    /* 解散牌桌的窗口  */
    public class DeskBreakWindow : Window {
        private GTextField _tex_title;
        private GTextField _tex_result;
        private GTextField _tex_time;
        private Controller _state;
        private IEnumerator _runTime;
        private float _time;


        public DeskBreakWindow() { }

        protected override void OnInit() {
            this.contentPane = UIPackage.CreateObject("Game", "Room_break").asCom;
            this.Center();
            this.modal = true;

            this._tex_title = this.contentPane.GetChild("tex_title").asTextField;
            this._tex_result = this.contentPane.GetChild("tex_result").asTextField;
            this._tex_time = this.contentPane.GetChild("tex_time").asTextField;
            this._state = this.contentPane.GetController("state");
            var _btn_aggree = this.contentPane.GetChild("btn_aggree").asButton;
            // Agree sends LevelRoom with 1 and reject sends 0. Both switch the state page to 0.
            _btn_aggree.onClick.Add(() => {
                this._state.selectedIndex = 0;
                ControllerManager.GetController<GameController>().LevelRoom(1, null);
            });

            var _btn_reject = this.contentPane.GetChild("btn_reject").asButton;
            _btn_reject.onClick.Add(() => {
                this._state.selectedIndex = 0;   // 隐藏在点击
                ControllerManager.GetController<GameController>().LevelRoom(0, null);
            });
            // The handle is kept so Dispose can stop this coroutine.
            GameApplication.Instance.Coroutine.StartCoroutine(this._runTime = this.RunTime());
        }

        /// <summary>
        /// select true shows state page 0, false shows page 1. The coroutine reads _time every
        /// frame, so a later FillData call resets the countdown it shows.
        /// </summary>
        public void FillData(string title, string result_str, int time, bool select) {
            this._tex_result.text = result_str;
            this._tex_title.text = title;
            this._time = time;
            this._tex_time.text = time.ToString();
            this._state.selectedIndex = select ? 0 : 1;
        }

        public override void Dispose() {
            if (this._runTime != null) {
                GameApplication.Instance.Coroutine.StopCoroutine(this._runTime);
            }
            this._runTime = null;
            base.Dispose();
        }

        /// <summary>
        /// Counts _time down by the frame time until it drops below 0, showing it rounded each
        /// frame. For example, 9.6 shows 10 and 9.4 shows 9.
        /// </summary>
        private IEnumerator RunTime() {
            while (this._time >= 0) {
                this._tex_time.text = Mathf.RoundToInt(this._time).ToString();
                _time -= Time.deltaTime;
                yield return null;
            }
            // Cleared on finish so Dispose skips stopping a finished coroutine.
            this._runTime = null;
        }
    }
}
