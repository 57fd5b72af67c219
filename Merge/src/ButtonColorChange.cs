/*
 * Extends Button so each state also tints the target sprite, using the same state priority as the
 * base Update. While SetPingPongSpriteColor(true) is in effect, Update leaves sprite and color
 * alone, and the PingPongSpriteColor component, if present, is enabled instead.
 */
using UnityEngine;

public class ButtonColorChange : Button {

    public Color _disabledSpriteColor = Color.black;
    public Color _normalSpriteColor = Color.black;
    public Color _activatedSpriteColor = Color.black;

	private bool isPingPongSpriteColor = false;

    public override void Update()
    {
		
		if(!isPingPongSpriteColor){
			if (!_enabled && _disabledSprite != string.Empty)
			{
				SetSprite(_disabledSprite);
				SetSpriteColor(_disabledSpriteColor);

			}
			else if (_isActivated)
			{
				SetSprite(_activatedSprite);
				SetSpriteColor(_activatedSpriteColor);
			}
			else if (_isPressed && !_isDragged)
			{
				SetSprite(_activatedSprite);
				SetSpriteColor(_activatedSpriteColor);
			}
			else
			{
				SetSprite(_normalSprite);
				SetSpriteColor(_normalSpriteColor);
			}
		}
    }

    //Updates the sprite color based on the flags setting on the button
    protected virtual void SetSpriteColor(Color spriteColor)
    {
        // Writes the color only when it differs.
        if (_target.color != spriteColor)
        {
			_target.color = spriteColor;
        }
    }

	public void SetPingPongSpriteColor(bool flash)
	{
		isPingPongSpriteColor = flash;
		if(GetComponent<PingPongSpriteColor>()){
			GetComponent<PingPongSpriteColor>().enabled = flash;
		}

	}

}
