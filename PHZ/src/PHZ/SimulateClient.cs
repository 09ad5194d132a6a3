/*
 * Socket layer that talks to SimulateServer in the same process instead of over a network. Work
 * from other threads is wrapped in Actions and appended to a queue under _lock. ProcessEvent
 * drains the queue, so OnConnect, message callbacks and OnEvent all run on whatever thread calls
 * ProcessEvent. Connect has to complete before Write, because the server drops requests while it
 * holds no client.
 */
using UnityEngine;
using GALRALIX.Core;
using System;
using System.Net.Sockets;
using System.Collections.Generic;
using System.Threading;

namespace PHZ
{
public class SimulateClient : IScoketLayer
{
    private object _lock = new object();
    private List<Action> _messageQueue = new List<Action>();
    public SimulateClient()
    {
    }

    public void Connect(string ip, string game)
    {
        Thread connectThread = new Thread(() =>
        {
            // After a 300 ms delay the connect is queued, not run; the server binds this client
            // and OnConnect fires on a later ProcessEvent.
            Thread.Sleep(300);
            lock (_lock)
            {
                _messageQueue.Add(() =>
                {
                    SimulateServer.Instance.Connect(this);
                    OnConnect(SocketCode.ConnectionSuccess);
                });
            }
        });
        connectThread.Start();
    }

    public void Disconnect()
    {
    }

    public void ProcessEvent()
    {
        // The queue is copied and cleared under the lock, then run outside it. Any action queued
        // while these run waits for the next ProcessEvent.
        if (_messageQueue.Count > 0)
        {
            Action[] actions;
            lock (_lock)
            {
                actions = _messageQueue.ToArray();
                _messageQueue.Clear();
            }
            for (int i = 0; i < actions.Length; i++)
            {
                actions[i]();
            }
        }
    }

    /// <summary>
    /// Runs on the calling thread: it sleeps 100 ms and the server handles the message before Write
    /// returns, but the replies still wait for ProcessEvent.
    /// </summary>
    public void Write(Message msg)
    {
        Thread.Sleep(100);
        SimulateServer.Instance.RequstClient(msg);
    }

    public void OnOperationResponse(Message msg, object data, int returnCode = 0, string debugMessgae = "")
    {
        byte[] _data = data != null ? Util.Serialize(data) : null;
        lock (_lock)
        {
            _messageQueue.Add(() =>
            {
                // A response without a message or a CallBack is dropped. Any serialized reply
                // replaces msg.Data before the callback, so the callback reads the reply from the
                // same message.
                if (msg != null && msg.CallBack != null)
                {
                    MessageResponse messageResponse = MessageResponse.Get();
                    messageResponse.MessageData = msg;
                    messageResponse.ReturnCode = returnCode;
                    messageResponse.DebugMessage = debugMessgae;
                    if (_data != null)
                    {
                        msg.Data = _data;
                    }
                    msg.CallBack(messageResponse);
                }
            });
        }
    }

    /// <summary>
    /// The first argument becomes OperationCode on a fresh MessageResponse, the serialized data
    /// goes into a new Message attached to it, and OnEvent gets it when the queue is drained.
    /// </summary>
    public void OnOperationEvent(int returnCode, object data, string debugMessgae = "")
    {
        byte[] _data = data != null ? Util.Serialize(data) : null;
        lock (_lock)
        {
            _messageQueue.Add(() =>
            {
                MessageResponse e = MessageResponse.Get();
                Message msg = Message.Get();
                e.OperationCode = returnCode;
                msg.Data = _data;
                e.MessageData = msg;
                e.DebugMessage = debugMessgae;
                OnEvent(e);
            });
        }
    }
    public Action<SocketCode> OnConnect
    {
        get;
        set;
    }

    public Action<MessageResponse> OnEvent
    {
        get;
        set;
    }
}
}
