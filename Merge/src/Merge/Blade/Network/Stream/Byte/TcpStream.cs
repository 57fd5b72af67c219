/*
 * Bottom TCP layer of the stream stack. Connect, read and write start as Begin calls, and their
 * completion callbacks may run on other threads. Those callbacks do not raise events directly;
 * they queue Operation delegates in a synchronized queue, and Update runs them on the caller's
 * thread. Open must come first, because it creates the client and the queue. Each Read posts a
 * single receive, so the layer above must call Read again for more data. Closing or an error drops
 * the socket and queues an operation that clears the queue, after which later operations are
 * ignored.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Collections;


namespace Merge.Blade.Network.Stream.Byte {

internal class TcpStream : Stream
{
    private delegate void Operation();
    /// <summary>
    /// A single Read receives at most this many bytes, so a longer message arrives over several
    /// OnRead calls.
    /// </summary>
    private const int _ReadBufferSize = 1024;

    public TcpStream(string host, uint port)
    {
        _client = null;
        _stream = null;
        _operations = null;
        SetPeer(host, port);
    }

    /// <summary>
    /// Takes effect at the next Open; Open does nothing while a client exists.
    /// </summary>
    public void SetPeer(string host, uint port)
    {
        _host = host;
        _port = port;
    }

    public override StreamState State
    {
        get
        {
            // Closed without a client, Opening until the queued connect operation sets _stream,
            // and Open after that.
            if (_client == null)
            {
                return StreamState.Closed;
            }
            else
            {
                return (_stream != null ? StreamState.Open : StreamState.Opening);
            }
        }
    }

    public override void Open()
    {
        if (_client == null)
        {
            // A new queue is made on each Open, because _OnCloseOp clears the old one.
            _operations = Queue.Synchronized(new Queue());
            _client = new TcpClient();
            IAsyncResult result = null;
            try
            {
                result = _client.BeginConnect(_host, (int)_port, _OnConnect, null);
            }
            catch (Exception ex)
            {
                // Socket and disposal errors become a queued Network error; any other exception
                // propagates to the caller.
                if (ex is SocketException || ex is ObjectDisposedException)
                {
                    _EnqueueOnError(StreamError.Network);
                    return;
                }
                else
                {
                    throw;
                }
            }
            if (result.CompletedSynchronously)
            {
                // _OnConnect skips synchronous completions, so the result is handled here and is
                // not handled twice.
                _OnConnectCompleted(result);
            }
        }
    }

    public override void Close()
    {
        // The stream and client are released at once, so State reads Closed as soon as this
        // returns.
        _Close();
        _Enqueue(new Operation(OnClose));
    }

    public override void Write(byte[] data)
    {
        IAsyncResult result = null;
        try
        {
            result = _stream.BeginWrite(data, 0, data.Length, _OnWrite, null);
        }
        catch (Exception ex)
        {
            if (ex is IOException || ex is ObjectDisposedException)
            {
                // A failed write is reported through the queue like a failed connect.
                _EnqueueOnError(StreamError.Network);
                return;
            }
            else
            {
                throw;
            }
        }
        if (result.CompletedSynchronously)
        {
            _OnWriteCompleted(result);
        }
    }

    public override void Read()
    {
        // A fresh buffer is passed as AsyncState, so the completion knows which buffer was filled.
        byte[] readBuffer = new byte[_ReadBufferSize];
        IAsyncResult result = null;
        try
        {
            result = _stream.BeginRead(readBuffer, 0, readBuffer.Length, _OnRead, readBuffer);
        }
        catch (Exception ex)
        {
            if (ex is IOException || ex is ObjectDisposedException)
            {
                _EnqueueOnError(StreamError.Network);
                return;
            }
            else
            {
                throw;
            }
        }
        if (result.CompletedSynchronously)
        {
            _OnReadCompleted(result);
        }
    }

    public override void Update()
    {
        // Forwards to any lower stream before draining this layer's queue.
        base.Update();
        for (;;) // infinite loop
        {
            Operation op = null;
            try
            {
                // Dequeue throws InvalidOperationException on an empty queue and
                // NullReferenceException once the queue is cleared; both end the loop.
                op = (Operation)_operations.Dequeue();
            }
            catch (NullReferenceException)
            {
                // Operations queue has been destroyed due to stream closure or erorr.
                // No more operations to execute.
                break;
            }
            catch (InvalidOperationException)
            {
                // The Queue is empty.
                // No more operations to execute.
                break;
            }
            // Invoke operation callback.
            if (op != null)
            {
                try
                {
                    // Exceptions from an operation are discarded, so the remaining queued
                    // operations still run.
                    op();
                }
                catch
                {
                }
            }
        }
    }

    public override global::System.IO.Stream _InnerStream
    {
        get { return _stream; }
    }

    public override void OnError(StreamError error)
    {
        // The socket is closed before the error goes up, so handlers see State as Closed.
        _Close();
        base.OnError(error);
    }

    private void _OnConnect(IAsyncResult result)
    {
        if (!result.CompletedSynchronously)
        {
            _OnConnectCompleted(result);
        }
    }

    private void _OnConnectCompleted(IAsyncResult result)
    {
        try
        {
            _client.EndConnect(result);
        }
        catch (Exception ex)
        {
            if (ex is IOException || ex is ObjectDisposedException)
            {
                _EnqueueOnError(StreamError.Network);
                return;
            }
        }
        // Getting the stream and raising OnOpen are left to Update, on the caller's thread.
        Operation successOp = delegate() { _OnConnectCompletedOp(result); };
        _Enqueue(successOp);
    }

    private void _OnConnectCompletedOp(IAsyncResult result)
    {
        // A finished connect that did not leave the client connected is reported as a Network
        // error.
        if (_client.Connected)
        {
            try
            {
                _stream = _client.GetStream();
            }
            catch
            {
                OnError(StreamError.Network);
                return;
            }
            OnOpen();
        }
        else
        {
            OnError(StreamError.Network);
        }
    }

    private void _Close()
    {
        if (_stream != null)
        {
            _stream.Close();
            _stream = null;
        }
        // Skips the client if it was already closed, so closing twice is harmless.
        if (_client != null)
        {
            _client.Close();
            _client = null;
        }
        // Operations queued ahead of this one still run, and the queue is cleared after them.
        _Enqueue(new Operation(_OnCloseOp));
    }

    private void _OnCloseOp()
    {
        _operations = null;
    }

    private void _OnWrite(IAsyncResult result)
    {
        if (!result.CompletedSynchronously)
        {
            _OnWriteCompleted(result);
        }
    }

    private void _OnWriteCompleted(IAsyncResult result)
    {
        try
        {
            // A write still pending when Close dropped the stream ends with it.
            NetworkStream stream = _stream;
            if (stream == null)
            {
                return;
            }
            // EndWrite rethrows any failure of the asynchronous write.
            stream.EndWrite(result);
        }
        catch (Exception ex)
        {
            if (ex is IOException || ex is ObjectDisposedException)
            {
                _EnqueueOnError(StreamError.Network);
                return;
            }
            else
            {
                throw;
            }
        }
    }

    private void _OnRead(IAsyncResult result)
    {
        if (!result.CompletedSynchronously)
        {
            _OnReadCompleted(result);
        }
    }

    private void _OnReadCompleted(IAsyncResult result)
    {
        byte[] readBuffer = (byte[])result.AsyncState;
        int bytesRead = 0;
        try
        {
            // A read still pending when Close dropped the stream ends with it.
            NetworkStream stream = _stream;
            if (stream == null)
            {
                return;
            }
            bytesRead = stream.EndRead(result);
        }
        catch (Exception ex)
        {
            if (ex is IOException || ex is ObjectDisposedException)
            {
                _EnqueueOnError(StreamError.Network);
                return;
            }
            else
            {
                throw;
            }
        }
        if (bytesRead > 0)
        {
            // Trims the buffer to the bytes received: a 300-byte receive into the 1024-byte buffer
            // yields a 300-byte array.
            Array.Resize(ref readBuffer, bytesRead);
            Operation successOp = delegate() { OnRead(readBuffer); };
            _Enqueue(successOp);
        }
        else
        {
            // EndRead returns 0 when the peer has closed the connection, which is reported as
            // ServerInitiated.
            StreamError error = (bytesRead == 0) ? StreamError.ServerInitiated : StreamError.Network;
            _EnqueueOnError(error);
        }
    }

    void _Enqueue(Operation op)
    {
        try
        {
            // Once the queue is cleared this throws NullReferenceException, and the operation is
            // dropped.
            _operations.Enqueue(op);
        }
        catch (NullReferenceException)
        {
            // Operations queue has been destroyed due to stream closure or erorr.
            return;
        }
    }

    private void _EnqueueOnError(StreamError error)
    {
        // The delegate captures error so OnError receives it when Update runs the operation.
        Operation op = delegate() { OnError(error); };
        _Enqueue(op);
    }

    // Connection variables.
    private string _host;
    private uint _port;
    private TcpClient _client;

    // Buffered stream and operations.
    private NetworkStream _stream;
    /// <summary>
    /// Created by Open and cleared by _OnCloseOp; while it is null, every queued operation is
    /// dropped.
    /// </summary>
    private Queue _operations;
}

}
