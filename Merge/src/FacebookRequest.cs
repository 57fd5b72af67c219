/*
 * Holds one Facebook request's ids, names, message and data, all set once in the constructor, and
 * loads the sender's profile picture on demand, caching it for later calls.
 */
using UnityEngine;
using System;

public class FacebookRequest
{
    public string Id { get; private set; }
    public string SenderName { get; private set; }
    public string SenderId { get; private set; }
    public string RecipientName { get; private set; }
    public string RecipientId { get; private set; }
    public string Message { get; private set; }
    public string Data { get; private set; }

    private Texture2D _senderPicture;

    public FacebookRequest(string id,
		               string senderName, string senderId,
		               string recipientName, string recipientId,
		               string message, string data)
    {
        Id = id;
        SenderName = senderName;
        SenderId = senderId;
        RecipientName = recipientName;
        RecipientId = recipientId;
        Message = message;
        Data = data;
    }

    public void GetSenderPicture(Action<Texture2D> completionHandler, bool forceRefresh = false)
    {
        // A cached picture goes straight to the handler; a missing one, or forceRefresh, triggers
        // a fetch by SenderId, and the result is cached before the handler sees it, so a null
        // result leads to another fetch on the next call.
        if (_senderPicture == null || forceRefresh)
        {
            Facebook.instance.fetchProfileImageForUserId(SenderId, (Texture2D senderPicture) => {
                _senderPicture = senderPicture;
                completionHandler(_senderPicture);
            });
        }
        else
        {
            completionHandler(_senderPicture);   
        }
    }
}
