/*
 * Avatar button. SetUser stores the user and its click flag, and loads the head texture only when
 * a different user object arrives. A click on a head with clicks enabled and a user set fills a
 * popup with nickname, id and IP and toggles it beside the head.
 */
using UnityEngine;
using FairyGUI;

namespace PHZ {
    public class HeadView : GButton {
        private GLoader _png_head;
        private User _user;
        private bool _onclick;
        /// <summary>
        /// Static, so one popup is shared by every HeadView. It is created on the first click and
        /// refilled for whichever head is clicked.
        /// </summary>
        private static GComponent _pop_headinfo;

        public HeadView() { }

        public override void ConstructFromXML(FairyGUI.Utils.XML cxml) {
            base.ConstructFromXML(cxml);
            GComponent _head_mask = this.GetChild("head_mask").asCom;
            this._png_head = _head_mask.GetChild("png_head").asLoader;
            this.onClick.Add(() => {
                if (!_onclick || this._user == null)
                    return;
                if (_pop_headinfo == null) {
                    _pop_headinfo = UIPackage.CreateObject("Common", "Pop_headinfo").asCom;
                }
                _pop_headinfo.GetChild("tex_nickname").asTextField.text = this._user.Nickname;
                _pop_headinfo.GetChild("tex_id").asTextField.text = this._user.Id.ToString();
                _pop_headinfo.GetChild("tex_ip").asTextField.text = this._user.HostIp;
                GRoot.inst.TogglePopup(_pop_headinfo, this);
            });
        }

        public void SetUser(User user, bool onclick = true) {
            this._onclick = onclick;
            // A null user clears the stored user but keeps the previous texture, so clicks stop
            // working while the image stays.
            if (user == null) {
                this._user = null;
                return;
            }
            // This is a reference check, so passing the same instance again skips the reload.
            if (this._user != user) {
                this._user = user;
                HeadLoad.LoadHead(user.HeadUrl, (tex) => {
                    // When no texture comes back, the previous image stays.
                    if (tex == null) return;
                    this._png_head.texture = new NTexture(tex);
                });
            }
        }

        public override void Dispose() {
            base.Dispose();
        }
    }
}
