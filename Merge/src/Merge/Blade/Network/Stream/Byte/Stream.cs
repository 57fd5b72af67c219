/*
 * Base layer of a stream stack. Calls go down to LowerStream, and events coming up from it are
 * passed to EventHandler. With no lower stream, operations do nothing and State reads Closed.
 * Subclasses override members to change one step of the chain.
 */
using System;
using System.IO;
using Merge.Blade.Network.Stream;


namespace Merge.Blade.Network.Stream.Byte {
internal class Stream : IStreamEventHandler, IStream
{
    protected Stream()
    {
        _lowerStream = null;
        _eventHandler = null;
    }

    // IStream interface
    public IStream LowerStream
    {
        get { return _lowerStream; }
        set
        {
            // The old lower stream is detached first, so events from a replaced stream no longer
            // reach this one.
            if (_lowerStream != null)
            {
                _lowerStream.EventHandler = null;
            }
            _lowerStream = value;
            if (_lowerStream != null)
            {
                // Registers this layer as the lower stream's handler, which is how its events
                // climb the stack.
                _lowerStream.EventHandler = this;
            }
        }
    }

    public IStreamEventHandler EventHandler
    {
        set { _eventHandler = value; }
    }

    public virtual StreamState State
    {
        get
        {
            // A layer has no state of its own here; it reports the state of the stream beneath it.
            if (_lowerStream != null)
            {
                return _lowerStream.State;
            }
            else
            {
                return StreamState.Closed;
            }
        }
    }

    public virtual void Open()
    {
        if (_lowerStream != null)
        {
            _lowerStream.Open();
        }
    }

    public virtual void Close()
    {
        if (_lowerStream != null)
        {
            _lowerStream.Close();
        }
    }

    public virtual void Write(byte[] data)
    {
        if (_lowerStream != null)
        {
            _lowerStream.Write(data);
        }
    }

    public virtual void Read()
    {
        if (_lowerStream != null)
        {
            _lowerStream.Read();
        }
    }

    public virtual void Update()
    {
        if (_lowerStream != null)
        {
            _lowerStream.Update();
        }
    }

    public virtual global::System.IO.Stream _InnerStream
    {
        // Layers without a transport return null; TcpStream returns its NetworkStream.
        get { return null; }
    }

    // IStreamEventHandler interface
    public virtual void OnOpen()
    {
        // An event with no handler set is dropped.
        if (_eventHandler != null)
        {
            _eventHandler.OnOpen();
        }
    }

    public virtual void OnClose()
    {
        if (_eventHandler != null)
        {
            _eventHandler.OnClose();
        }
    }

    public virtual void OnRead(byte[] data)
    {
        if (_eventHandler != null)
        {
            // The data is passed up unchanged.
            _eventHandler.OnRead(data);
        }
    }

    public virtual void OnError(StreamError error)
    {
        if (_eventHandler != null)
        {
            _eventHandler.OnError(error);
        }
    }

    private IStream _lowerStream;
    private IStreamEventHandler _eventHandler;
}
  
}
