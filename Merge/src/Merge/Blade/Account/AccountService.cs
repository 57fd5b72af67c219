/*
 * Authenticates a player and reports an account id through callbacks supplied by the caller. With
 * the Android flag set, the constructor subscribes to GPGManager events and calls
 * PlayGameServices.init. Authenticate then starts a PlayGameServices sign-in, and its result
 * arrives later through those events. Without that flag, Authenticate builds the id from a hash of
 * the device identifier and reports success at once. _accountId keeps the id from the latest
 * outcome.
 */
using UnityEngine;

namespace Merge.Blade.Account {

    public class AccountService {
        /// <summary>
        /// Flags lets platforms combine, for example Android | IOS.
        /// </summary>
        [System.Flags]
        public enum Platforms {
            None = 0,
            Android = (1 << 0),
            IOS = (1 << 1)
        };
        
        public delegate void OnAuthenticateSuccess(string accountId);
        public delegate void OnAuthenticateFailure(string errorMessage);
        
        private Platforms _supportedPlatforms;
        private OnAuthenticateSuccess _onAuthenticateSuccess;
        private OnAuthenticateFailure _onAuthenticateFailure;

        /// <summary>
        /// Cleared on failure, so a failed attempt leaves no stale id.
        /// </summary>
        private string _accountId = string.Empty;
    
        public AccountService(Platforms supportedPlatforms, OnAuthenticateSuccess onAuthenticateSuccess, OnAuthenticateFailure onAuthenticateFailure) {
            _supportedPlatforms = supportedPlatforms;
            _onAuthenticateSuccess = onAuthenticateSuccess;    
            _onAuthenticateFailure = onAuthenticateFailure;
            
            _InitializeDelegates();
        }

        public string GetPlayerName() {
            if(_HasPlatformFlag(Platforms.Android)) {
                return PlayGameServices.getLocalPlayerInfo().name;
            }
            else {
                // Decimal string of the device identifier's hash, which can be negative. It
                // matches the id produced by _DefaultAuthenticate.
                return SystemInfo.deviceUniqueIdentifier.GetHashCode() + "";
            }
        }
      
        public void Authenticate() {
            if(_HasPlatformFlag(Platforms.Android)) {
                PlayGameServices.authenticate();
            }
            else {
                _DefaultAuthenticate(); 
            }
        }
        
        /// <summary>
        /// Reports the stored _accountId without changing it.
        /// </summary>
        private void _PlayerAuthenticated() {
            _onAuthenticateSuccess(_accountId);    
        } 

        /// <summary>
        /// On Android the id is prefixed, so "123" becomes "A:123". Without that flag the id is
        /// cleared and no callback runs.
        /// </summary>
        private void _PlayerAuthenticated(string accountId) {
            if(_HasPlatformFlag(Platforms.Android)) {
                _accountId = "A:" + accountId;
                _onAuthenticateSuccess(_accountId);
            }
            else {
                _accountId = string.Empty;
            }
        }
        
        private void _PlayerFailedToAuthenticate(string errorMessage) {
            Debug.Log("_PlayerFailedToAuthenticate = " + errorMessage);
            _accountId = string.Empty;
            _onAuthenticateFailure(errorMessage);
        }
        
        private void _InitializeDelegates() {
            if(_HasPlatformFlag(Platforms.Android)) {
                GPGManager.authenticationSucceededEvent += _PlayerAuthenticated;
                GPGManager.authenticationFailedEvent += _PlayerFailedToAuthenticate;
                
                PlayGameServices.init(string.Empty, false, true, true);
            }
        }
        
        private bool _HasPlatformFlag(Platforms platform) {
            // True only when every bit of platform is set. For example, (Android | IOS) & Android
            // equals Android. Platforms.None always passes.
            return ((_supportedPlatforms & platform) == platform);
        }
        
        private void _DefaultAuthenticate() {
            _accountId = SystemInfo.deviceUniqueIdentifier.GetHashCode() + "";
            _onAuthenticateSuccess(_accountId);
        }
    }
    
}
