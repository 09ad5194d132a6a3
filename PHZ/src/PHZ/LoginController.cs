/*
 * Sends the login request for DataManager.SelfUser over the client ControllerManager connected,
 * then copies the server reply back into that same user. Its IController hooks do nothing. After
 * login, a game state of 100000 or more rejoins that room through the lobby controller. Otherwise
 * the lobby controller becomes the active one.
 */
using System;
using GALRALIX.Core;
using Proto;
using UnityEngine;
using Debugger = GALRALIX.Core.Debugger;

namespace PHZ
{
    public class LoginController : IController
    {
        public LoginController()
        {
        }
        void IController.OnEnter()
        {

        }

        void IController.OnExit()
        {

        }

        void IController.OnNetEvent(DSEvent evt)
        {

        }

        void IController.OnUpdate(float deltaTime)
        {

        }

        /// <summary>
        /// 登陆
        /// </summary>
        /// <param name="callBack"></param>
        public void Login(Action<MessageResponse,Action> callBack)
        {
            var user = DataManager.SelfUser;
            C2SLogin data = new C2SLogin();
            data.unionid = user.Unionid;
            data.nickname = user.Nickname;
            data.sex = user.Sex;
            data.city = user.City;
            data.headimgurl = user.HeadUrl;
            // ConnectServer must have run first, because the client is found by the id it
            // recorded.
            NetClient client = NetManager.GetNetClient(ControllerManager.NetClientID);
            Debugger.Log("发送登陆:");
            client.Send((int)opCode.UserLogin, Util.Serialize(data), response =>
            {
                
                // The reply overwrites the shared user object in place, so every later reader sees
                // the server's values.
                var evt_data = Util.Deserialize<S2CLogin>(response.MessageData.Data);
                user.Id = evt_data.id;
                user.Unionid = evt_data.unionid;
                user.Nickname = evt_data.nickname;
                user.Sex = evt_data.sex;
                user.HostIp = evt_data.ip;
                user.HeadUrl = evt_data.headimgurl;
                user.City = evt_data.city;
                user.GameState = evt_data.game;
                user.Cardnum = evt_data.card;
                user.Tipmsg = evt_data.tipmsg;

                // The game state is passed to JoinRoom as the room number; for example, 123456 is
                // sent as "123456".
                if (user.GameState >= 100000)//在房间内
                {
                    BoddyController boddy = ControllerManager.GetController<BoddyController>();
                    Debugger.Log("加入房间");
                    boddy.JoinRoom(user.GameState.ToString(), (response1,gameAction) =>
                    {
                        Debugger.Log("加入房间返回 response1.ReturnCode= " + response1.ReturnCode);
                        // Both paths hand the caller the login response, not the join response. On
                        // failure the action is null; on success it is never null, with an empty
                        // action standing in when JoinRoom gives none.
                        if (response1.ReturnCode != ReturnCode.Success)
                        {
                            if (callBack != null)
                                callBack(response, null);
                            return;
                        }
                        if (callBack != null) callBack(response, gameAction == null ?   () => { } : gameAction);
                    });
                }
                else
                {
                    Debugger.Log("ControllerManager.ChangeController<BoddyController>()");
                    // Only this branch switches controllers here. The rejoin branch leaves that to
                    // JoinRoom and the action it returns.
                    ControllerManager.ChangeController<BoddyController>();
                    if (callBack != null) callBack(response, null);
                }
            });
        }
    }
}
