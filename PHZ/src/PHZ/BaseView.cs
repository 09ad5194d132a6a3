/*
 * Base class for screens. InitView builds a FairyGUI component from a package URL, creates a
 * CoroutineManager and hooks OnConnect to ControllerManager's connection callback. Update advances
 * the coroutines before the subclass's OnUpdate. A connection success starts one login and
 * switches to the main or lobby view; a disconnect shows a reconnect window and calls
 * GameApplication.InitGetSvr. InitView must run before Show, Update or the coroutine methods, and
 * Destroy undoes what it set up.
 */
using System.Collections;
using GALRALIX.Core;
using Proto;
using Proto.PHZGame;
using UnityEngine;
using FairyGUI;

namespace PHZ
{
public abstract class BaseView
{
    public int Id { get; set; }

    protected GComponent _view;
    protected CoroutineManager _coroutine;
    protected NetResetConnectWindow _connectWin = null;

    public bool IsDestroy { get; set; }

    protected BaseView()
    {
    }

    public GComponent CurrenView
    {
        get
        {
            return _view;
        }
    }

    protected virtual void InitView(string url)
    {
        _view = UIPackage.CreateObjectFromURL(url).asCom;

        _coroutine = new CoroutineManager();
        // This is a plain assignment, so only the view that called InitView last gets connection
        // events; Destroy sets it back to null.
        ControllerManager.OnNetConnectState = OnConnect;
    }

    public void StartCoroutine(IEnumerator routine)
    {
        _coroutine.StartCoroutine(routine);
    }

    public void StopCoroutine(IEnumerator routine)
    {
        _coroutine.StopCoroutine(routine);
    }


    public void Update(float deltaTime)
    {
        _coroutine.OnUpdate(deltaTime);
        OnUpdate(deltaTime);
    }

    protected virtual void OnUpdate(float deltaTime)
    { }

    /// <summary>
    /// Keeps a second ConnectionSuccess from starting another login while one is pending. It is
    /// cleared on a failed login and on disconnect, so a later connection can try again.
    /// </summary>
    bool _beginLogin = false;
    protected virtual void OnConnect(SocketCode code, NetClient client)
    {
        switch (code)
        {
            case SocketCode.ConnectionSuccess:
                if (_beginLogin)
                    return;
                _beginLogin = true;
                ControllerManager.GetController<LoginController>().Login((response, gameAction) =>
                {
                    if (_connectWin != null)
                    {
                        _connectWin.Hide();
                    }
                    // The view is disposed only when the login succeeded; on failure it stays in
                    // place.
                    if(_view != null && response.ReturnCode == ReturnCode.Success)
                        _view.Dispose();
                    // A non-null gameAction wins over the lobby: the main view opens with that
                    // action and the method returns without clearing _beginLogin.
                    if (gameAction != null)
                    {
                        MainView mainView = (MainView)ViewManager.ChangeView (ViewManager.View_Main);
                        mainView.InitAction = gameAction;
                        return;
                    }

                    if (response.ReturnCode == ReturnCode.Success)
                    {
                        ViewManager.ChangeView (ViewManager.View_Lobby);
                    }
                    else
                    {
                        _beginLogin = false;
                    }
                });
                break;
            case SocketCode.DisconnectError:
                if(_connectWin == null)
                {
                    _connectWin = new NetResetConnectWindow();
                }
                    
                _connectWin.Show();
                _beginLogin = false;
                GameApplication.Instance.isReConnect = true;
                GameApplication.Instance.InitGetSvr();
                break;
        }

    }

    public virtual void Show()
    {
        GameApplication.Instance.AddChild(_view);
    }

    public virtual void Destroy()
    {
        IsDestroy = true;
        _view.Dispose();
        _coroutine.Clear();
        if(_connectWin != null)
        {
            GRoot.inst.HideWindowImmediately(_connectWin, true);
        }
        _connectWin = null;
        ControllerManager.OnNetConnectState = null;
    }
}
}
