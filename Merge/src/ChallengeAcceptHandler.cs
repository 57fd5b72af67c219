/*
 * Accepts the user's pending Facebook challenge requests one after another. The constructor
 * fetches the request list, and each request's Data is parsed as a match Guid and sent to
 * TokenMatchAccept with serialized ids for the user and the sender. Every completion, including an
 * exception while preparing or sending the accept, deletes the request, removes it from the list
 * and moves on. When the list is empty, onFinished runs.
 */
using System;
using System.Collections.Generic;
using NetMessages;
using StagMessages;
using Merge.Blade.Network.Stream.Message;

public class ChallengeAcceptHandler
{
    private List<FacebookRequest> _requests;
    private Action _onFinished;

    public ChallengeAcceptHandler(Action onFinished)
    {
        this._onFinished = onFinished;

        GameStatus.Instance.FacebookSystem.GetRequests((List<FacebookRequest> requests) =>
        {
            this._requests = requests;
            
            // start accepting the first one.
            this._NextTokenMatchAcceptRequest();
        });
    }

    private void _HandleTokenMatchAccept(Status status)
    {
        // The status is not inspected, so failed accepts are deleted too.
        GameStatus.Instance.FacebookSystem.DeleteRequest(this._requests[0]);

        this._requests.RemoveAt(0);
        this._NextTokenMatchAcceptRequest();
    }

    private void _NextTokenMatchAcceptRequest()
    {
        if (this._requests.Count > 0)
        {
            try
            {
                AmpFacebookInfo facebookInfo = new AmpFacebookInfo();

                facebookInfo.my_id = GameStatus.Instance.FacebookSystem.GetUserId();
                facebookInfo.opponent_id = this._requests[0].SenderId;

                NetworkAccount.Instance.AmpSystem.TokenMatchAccept(new Guid(this._requests[0].Data),
                    Serializer.SerializeMessage<AmpFacebookInfo>(facebookInfo),
                    this._HandleTokenMatchAccept);
            }
            catch
            {
                this._HandleTokenMatchAccept(Status.AMP_HAS_NOT_REGISTERED);
            }
        }
        else
        {
            if (this._onFinished != null)
            {
                this._onFinished.Invoke();
            }
        }
    }
}
