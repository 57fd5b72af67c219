/*
 * A message popup with one or two labelled buttons. SetupPopup stores the texts and handlers;
 * pressing a button runs its handler, if any, then destroys the popup 0.1 s later.
 */
using System.Collections;
using UnityEngine;

public class ConfirmationPopup : MonoBehaviour
{
	public UILabel _messageLabel;
	public UILabel _confirmLabel;
	public UILabel _cancelLabel;
	
	public delegate void ConfirmCancel ();
	
	protected ConfirmCancel _confirmHandler = null;
	protected ConfirmCancel _cancelHandler = null;
	
	public void SetupPopup(string popupText, string confirmText, ConfirmCancel confirmDelegate)
	{
		// The one-button form sets an empty cancel text and a null handler, so CancelPressed only
		// closes the popup.
		SetupPopup(popupText, confirmText, confirmDelegate, string.Empty, null);
	}
	
	public void SetupPopup(string popupText, string confirmText, ConfirmCancel confirmDelegate, string cancelText, ConfirmCancel cancelDelegate)
	{
		// Handlers are stored even when the matching label is missing. Labels that are not
		// assigned are skipped.
		_confirmHandler = confirmDelegate;
		_cancelHandler = cancelDelegate;
		
		if(_messageLabel != null)
		{
			_messageLabel.text = popupText;
		}
		
		if(_confirmLabel != null)
		{
			_confirmLabel.text = confirmText;
		}
		
		if(_cancelLabel != null)
		{
			_cancelLabel.text = cancelText;
		}
	}
	
	public IEnumerator ConfirmPressed(Button sender)
	{
		if (_confirmHandler != null)
		{
			_confirmHandler();
		}

		// The handler runs before the 0.1 s wait, so any menu switch it triggers starts while the
		// popup still exists.
		yield return new WaitForSeconds(0.1f);
		
		Destroy(gameObject);
	}
	
	public IEnumerator CancelPressed(Button sender)
	{
		if (_cancelHandler != null)
		{
			_cancelHandler();
		}

		yield return new WaitForSeconds(0.1f);
		
		Destroy(gameObject);
	}
}
