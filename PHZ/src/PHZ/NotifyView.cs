/*
 * A non-modal notice banner that scrolls messages. AddMsg takes a list of strings and shows them
 * one at a time. Each text starts at x 888 and slides left for 15 seconds until it is fully past
 * the left edge, then it is removed from the list and the next one starts. Once the list is empty,
 * the content pane is hidden.
 */
using System.Collections.Generic;
using DG.Tweening;
using FairyGUI;
using UnityEngine;

namespace PHZ
{
    public class NotifyView : Window
    {
        private GTextField _tex_message;
        private Tweener mesTw = null;
        private List<string> mesList;

        public NotifyView()
        {
            
        }

    
        protected override void OnInit()
        {
            if (contentPane == null)
            {
                contentPane = UIPackage.CreateObject("Game", "notify").asCom;
                modal = false;
                contentPane.SetXY(243, 432);    
            }
      
            if (_tex_message == null)
            {
                _tex_message = contentPane.GetChild("txtMsgMask").asCom.GetChild("tex_message").asTextField;
               
            }
        }
       
        public void AddMsg(List<string> msg)
        {
            contentPane.visible = true;
            // The caller's list is kept and emptied in place as messages finish; moveMsg reads
            // element 0, so the list needs at least one entry.
            mesList = msg;
            
            moveMsg();

        }

        private void moveMsg()
        {
            _tex_message.text = mesList[0];
            _tex_message.visible = true;
            _tex_message.x = 888;
            // Killing the running tween stops a second AddMsg from leaving two tweens moving the
            // same text field.
            if (mesTw != null)
            {
                mesTw.Kill();
            }
            mesTw = _tex_message.TweenMoveX(-_tex_message.width, 15f).SetEase(Ease.Linear);
            mesTw.OnComplete(() =>
            {
                mesList.RemoveAt(0);

                if (mesList.Count == 0)
                {
                    mesTw.Kill();
                    mesTw = null;
                    if(contentPane!=null) contentPane.visible = false;
                }
                else
                {
                    moveMsg();
                }

            });
        }
    }
}
