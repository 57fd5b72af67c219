/*
 * Keeps one versioned byte blob per account in step between a server and a local file. Store and
 * Retrieve send requests through the network System and get back a transaction id. The reply or
 * failure handlers use that id to find per-call handlers; when a call has none, they fall back to
 * the Callbacks given at construction. The constructor loads the version and blob from the file.
 * Each accepted store or successful retrieve writes them back, so a later Retrieve can send the
 * version it already holds.
 */
using UnityEngine;
using System;
using System.IO;
using System.Collections.Generic;

using Merge.Blade;
using Merge.Blade.Network;
using NetMessages;


namespace Merge.Blade.Network
{
    public class Repository
    {
        /// <summary>
        /// Part of the cache file name, which _GetRVNFilename rebuilds on each write, so changing
        /// it later sends writes to another account's file; the cache loaded at construction stays
        /// in memory.
        /// </summary>
        public string						StringAccountId;

        // Delegate functions
        public delegate void OnStoreSuccess();
        /// <summary>
        /// hasLatest is true only when the server answered REPOSITORY_YOU_ALREADY_HAVE_LATEST, and
        /// rawData is then the cached blob.
        /// </summary>
        public delegate void OnRetrieveSuccess( byte[] rawData, bool hasLatest );
        public delegate void OnRetrieveFailure();
        /// <summary>
        /// Also fired with StreamError.Network when a store reply arrives with a status other than
        /// SUCCESS.
        /// </summary>
        public delegate void OnNetFailure( StreamError errorType );

        // Callbacks object
        public class Callbacks
        {
            /// <summary>
            /// These defaults are invoked without null checks, so each one must be set if a call
            /// without its own handlers can reach it.
            /// </summary>
            public OnStoreSuccess		_onStoreSuccess;
            public OnRetrieveSuccess	_onRetrieveSuccess;
            public OnRetrieveFailure	_onRetrieveFailure;
            public OnNetFailure			_onNetFailure;

            public Callbacks( OnStoreSuccess onStoreSuccess, OnRetrieveSuccess onRetrieveSuccess,
                              OnRetrieveFailure onRetrieveFailure, OnNetFailure onNetFailure )
            {
                _onStoreSuccess		= onStoreSuccess;
                _onRetrieveSuccess	= onRetrieveSuccess;
                _onRetrieveFailure	= onRetrieveFailure;
                _onNetFailure		= onNetFailure;
            }
        }

        /// <summary>
        /// Handlers for one Store call, kept in _storeCbDict from send until its reply or failure
        /// is handled.
        /// </summary>
        private class _StoreCallbacks
        {
            public OnStoreSuccess	_onStoreSuccess;
            public OnNetFailure		_onNetFailure;

            public _StoreCallbacks( OnStoreSuccess onStoreSuccess, OnNetFailure onNetFailure )
            {
                _onStoreSuccess	= onStoreSuccess;
                _onNetFailure	= onNetFailure;
            }
        }

        /// <summary>
        /// Handlers for one Retrieve call, kept in _retrieveCbDict until its reply or failure is
        /// handled.
        /// </summary>
        private class _RetrieveCallbacks
        {
            public OnRetrieveSuccess	_onRetrieveSuccess;
            public OnRetrieveFailure	_onRetrieveFailure;
            public OnNetFailure			_onNetFailure;

            public _RetrieveCallbacks( OnRetrieveSuccess onRetrieveSuccess, OnRetrieveFailure onRetrieveFailure, OnNetFailure onNetFailure )
            {
                _onRetrieveSuccess	= onRetrieveSuccess;
                _onRetrieveFailure	= onRetrieveFailure;
                _onNetFailure		= onNetFailure;
            }
        }

        private System								_networkSystem;
        private Callbacks							_callbacks;
        /// <summary>
        /// -1 means no cached version yet; this value is sent with every retrieve request.
        /// </summary>
        private int									_version = -1;

        /// <summary>
        /// Keyed by the transaction id from SendAndReceive; Dictionary.Add throws if the same id is
        /// registered twice.
        /// </summary>
        private Dictionary<uint, _StoreCallbacks>	_storeCbDict =
                                                    new Dictionary<uint, _StoreCallbacks>();
        private Dictionary<uint, _RetrieveCallbacks> _retrieveCbDict =
                                                    new Dictionary<uint, _RetrieveCallbacks>();
        /// <summary>
        /// Last known server blob, mirrored in the cache file by _WriteRVN.
        /// </summary>
        private List<byte>							_cacheData =
                                                    new List<byte>();
        /// <summary>
        /// Copy of the blob from the most recent Store; it becomes the cache only when that store's
        /// reply is accepted.
        /// </summary>
        private List<byte>							_submitData =
                                                    new List<byte>();
        /// <summary>
        /// Only the reply to this id may advance the version and cache, so replies to older stores
        /// cannot overwrite newer data.
        /// </summary>
        private uint								_lastStoreTransactionId;

        public Repository( 	string stringAccountId, 
                            Callbacks callbacks, 
                            System networkSystem )
        {
            StringAccountId	= stringAccountId;
            _callbacks		= callbacks;
            _networkSystem	= networkSystem;
            // Loads any saved version and blob before the first request.
            _ReadRVN();
        }

        ~Repository()
        {
            _cacheData.Clear();
            _retrieveCbDict.Clear();
        }

        /// <summary>
        /// No per-call handlers are kept, so the reply goes to the constructor's Callbacks.
        /// </summary>
        public void Store( byte[] rawData )
        {
            _SendStoreRequest( rawData );
        }

        public void Store( byte[]				rawData,
                           OnStoreSuccess		onStoreSuccess,
                           OnNetFailure			onNetFailure )
        {
            uint transactionId = _SendStoreRequest( rawData );
            // Registers the handlers under the id of the request just sent.
            _storeCbDict.Add( transactionId, new _StoreCallbacks( onStoreSuccess, onNetFailure ) );
        }

        public void Retrieve()
        {
            _SendRetrieveRequest();
        }

        public void Retrieve( OnRetrieveSuccess		onRetrieveSuccess,
                              OnRetrieveFailure		onRetrieveFailure,
                              OnNetFailure			onNetFailure )
        {
            uint transactionId = _SendRetrieveRequest();
            _retrieveCbDict.Add( transactionId, new _RetrieveCallbacks( onRetrieveSuccess, onRetrieveFailure, onNetFailure ) );
        }

        private void _HandleStoreSuccess(	uint										transactionId,
		                                    NetMessages.RepositorySetRawDataResponse	response )
        {
            if( response.status == NetMessages.Status.SUCCESS )
            {
                if( _storeCbDict.ContainsKey( transactionId ) )
                {
                    // The per-call handler replaces the default one, and its entry is removed
                    // after it runs.
                    _storeCbDict[transactionId]._onStoreSuccess();
                    _storeCbDict.Remove( transactionId );
                }
                else
                {
                    _callbacks._onStoreSuccess();
                }
                // The cache and file advance only for a strictly newer version, and only on the
                // reply to the latest store, whose blob _submitData holds. For example, if the local
                // version is 5, a reply with version 5 keeps the existing cache.
                if( _version < response.version && transactionId == _lastStoreTransactionId )
                {
                    _version = response.version;
                    if( _submitData.Count > 0 )
                        _cacheData = new List<byte>( _submitData );

                    _WriteRVN();
                }
            }
            else
            {
                Debug.LogError( "Wrong status!" );
                // The id is still in _storeCbDict, so the failure goes to this store's own
                // OnNetFailure if it has one.
                _HandleNetworkFailure( transactionId, StreamError.Network );
            }
        }

        /// <summary>
        /// On SUCCESS the server blob replaces the cache and is saved. On
        /// REPOSITORY_YOU_ALREADY_HAVE_LATEST the cached blob is returned unchanged and hasLatest is
        /// true. REPOSITORY_DATA_NOT_FOUND leaves the cache untouched.
        /// </summary>
        private void _HandleRetrieveSuccess( uint                                      transactionId, 
                                             NetMessages.RepositoryGetRawDataResponse  response  )
        {
            bool hasLatest	= false;

            if( response.status == NetMessages.Status.SUCCESS )
            {
                // Unlike the store path, the server version is taken even if it is lower than the
                // local one.
                _version	= response.version;
                _cacheData.Clear();
                _cacheData.AddRange( response.raw_data);
                _WriteRVN();
            }
            else if( response.status == NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST )
            {
                hasLatest	= true;
            }

            // Read once, because dispatch and the final removal both depend on it.
            bool    haveCallback    = _retrieveCbDict.ContainsKey( transactionId );
            // Any status other than the three named ones goes to the success branch with the
            // current cache and hasLatest false.
            if( response.status == NetMessages.Status.REPOSITORY_DATA_NOT_FOUND )
            {
                if( haveCallback )
                {
                    _retrieveCbDict[transactionId]._onRetrieveFailure();
                }
                else
                {
                    _callbacks._onRetrieveFailure();
                }
            }
            else
            {
                if( haveCallback )
                {
                    // ToArray hands out a copy, so changes to the array do not reach the cache.
                    _retrieveCbDict[transactionId]._onRetrieveSuccess( _cacheData.ToArray(), hasLatest );
                }
                else
                {
                    _callbacks._onRetrieveSuccess( _cacheData.ToArray(), hasLatest );
                }
            }

            if( haveCallback )
            {
                _retrieveCbDict.Remove( transactionId );
            }
        }

        private void _HandleNetworkFailure( uint transactionId, StreamError errorType )
        {
            // The store table is checked first, then the retrieve table; an id found in neither
            // goes to the defaults.
            if( _storeCbDict.ContainsKey( transactionId ) )
            {
                _storeCbDict[transactionId]._onNetFailure( errorType );
                _storeCbDict.Remove( transactionId );
            }
            else if( _retrieveCbDict.ContainsKey( transactionId ) )
            {
                _retrieveCbDict[transactionId]._onNetFailure( errorType );
                _retrieveCbDict.Remove( transactionId );
            }
            else
            {
                _callbacks._onNetFailure( errorType );
            }
        }

        private uint _SendStoreRequest( byte[] rawData )
        {
            NetMessages.RepositorySetRawDataRequest request   = new NetMessages.RepositorySetRawDataRequest();
            // Each call overwrites _submitData. After Store(A) gets id 1 and Store(B) gets id 2,
            // the reply to 1 still fires its handlers but leaves the cache alone; only the reply
            // to 2 can make B the cache.
            _submitData.Clear();
            _submitData.AddRange( rawData );
            request.raw_data    = rawData;

            // The assignment records the newest store id before the id is returned.
            return _lastStoreTransactionId = _networkSystem.SendAndReceive<NetMessages.RepositorySetRawDataRequest, NetMessages.RepositorySetRawDataResponse>(
                                                request,
                                                _HandleStoreSuccess,
                                                _HandleNetworkFailure,
                                                Merge.Blade.Network.Stream.Message.StopReceivingBehavior.OnSingleResponse );
        }

        private uint _SendRetrieveRequest()
        {
            NetMessages.RepositoryGetRawDataRequest request	= new NetMessages.RepositoryGetRawDataRequest();
            // Sends the cached version with the request; a status of
            // REPOSITORY_YOU_ALREADY_HAVE_LATEST leaves the cached blob in place.
            request.version	= _version;

            return _networkSystem.SendAndReceive<NetMessages.RepositoryGetRawDataRequest, NetMessages.RepositoryGetRawDataResponse>(
                                                 request,
                                                 _HandleRetrieveSuccess,
                                                 _HandleNetworkFailure,
                                                 Merge.Blade.Network.Stream.Message.StopReceivingBehavior.OnSingleResponse );
        }

        private void _ReadRVN()
        {
            string	fullFilepath	= _GetRVNFilename();

            // With no file, the version stays -1 and the cache stays empty.
            if( File.Exists( fullFilepath ) )
            {
                FileStream		fs		= File.Open( fullFilepath, FileMode.Open );
                BinaryReader	reader	= new BinaryReader( fs );

                // The layout is an Int32 version, an Int32 byte count, then that many bytes,
                // matching _WriteRVN.
                _version				= reader.ReadInt32();
                int	count				= reader.ReadInt32();
                for( int i = 0; i < count; i++ )
                {
                    _cacheData.Add( reader.ReadByte() );
                }
                reader.Close();
            }
        }

        private void _WriteRVN()
        {
            // FileMode.Create replaces any existing file, so the file always holds only the latest
            // version.
            FileStream		fs			= File.Open( _GetRVNFilename(), FileMode.Create );
            BinaryWriter	writer		= new BinaryWriter( fs );

            writer.Write( _version );
            writer.Write( _cacheData.Count );
            for( int i = 0; i < _cacheData.Count; i++ )
            {
                writer.Write( _cacheData[i] );
            }
            writer.Close();
        }

        private string _GetRVNFilename()
        {
            // One file per account under Unity's persistentDataPath; the whole name is passed
            // through SanitizeFilename.
            return Path.Combine( Application.persistentDataPath, Utils.PathUtils.SanitizeFilename( "Repository_" + StringAccountId + ".bin" ) );
        }

        private static string _SanitizePath( string path )
        {
            // Replaces every colon with an underscore and leaves all other characters unchanged.
            return path.Replace( ":", "_" );
        }
    }
}
