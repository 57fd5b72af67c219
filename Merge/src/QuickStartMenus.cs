/*
 * Drives the first-launch screens with two components. QuickStartMenu is the base for each screen:
 * it tracks the time since the screen began and gives subclasses begin, update and end hooks.
 * QuickStartMenuManager shows one screen at a time; on Start it plays background music,
 * deactivates every child screen and switches to sign-in. A delayed switch activates and begins
 * the new screen first, then ends and hides the old one about a hundredth of a second later.
 * Further switch requests are ignored until that finishes.
 */
using UnityEngine;
using System.Collections;

public class QuickStartMenu : MonoBehaviour
{
	public QuickStartMenuManager _quickStartMenuManager;
	
	/// <summary>
	/// Reset by QuickStartMenuBegin and advanced on each frame the component updates.
	/// </summary>
	public float ElapsedTime
    {
        get; private set;
    }
	
    public void QuickStartMenuBegin()
    {
        ElapsedTime = 0f;
        QuickStartMenuBeginImpl();
    }
    
    /// <summary>
    /// The nextMenu argument is not passed on to the subclass hook.
    /// </summary>
    public void QuickStartMenuEnd(QuickStartMenu nextMenu)
    {
        QuickStartMenuEndImpl();
    }

	public void Update()
    {
        ElapsedTime += Time.deltaTime;
        QuickStartMenuUpdateImpl();
    }
    
    protected virtual void QuickStartMenuBeginImpl()
    {}
    
    protected virtual void QuickStartMenuUpdateImpl()
    {}
    
    protected virtual void QuickStartMenuEndImpl()
    {}
}


public class QuickStartMenuManager : MonoBehaviour
{
    public QuickStartMenu _signInMenu;
    public QuickStartMenu _pappyMenu;
	public QuickStartMenu _nameCreateMenu;
	
    public QuickStartMenu _currentMenu;
    
    private bool _switching = false;

    /// <summary>
    /// Swaps at once, without checking or setting the switching flag.
    /// </summary>
    public void SetMenuNoDelay(QuickStartMenu newMenu)
    {
        if (_currentMenu != null)
        {
            _currentMenu.QuickStartMenuEnd(newMenu);
            Utils.SetActive(_currentMenu.gameObject, false);
        }
		
		Utils.SetActive(newMenu.gameObject, true);
		
		newMenu.QuickStartMenuBegin();
		_currentMenu = newMenu;
    }

    public void SetMenu(QuickStartMenu newMenu)
    {
        // A request made while a switch is in progress is dropped, not queued.
        if (!_switching)
        {
            _switching = true;
            StartCoroutine(SetMenuWithDelay(newMenu));
        }
    }

    /// <summary>
    /// Both menus are active during the short wait, so the new one begins before the old one ends.
    /// </summary>
    private IEnumerator SetMenuWithDelay(QuickStartMenu newMenu)
    {
        Utils.SetActive(newMenu.gameObject, true);
		newMenu.QuickStartMenuBegin();
        yield return new WaitForSeconds(0.01f);

        if (_currentMenu != null)
        {
            _currentMenu.QuickStartMenuEnd(newMenu);
			Utils.SetActive(_currentMenu.gameObject, false);
        }
       
        _currentMenu = newMenu;
        _switching = false;
    }
    
    public bool IsSwitching()
    {
        return _switching;
    }
    
    void Update()
    {
        
    }
	
	public void OnSkipTutorialButtonClicked()
	{
		GameStatus.Instance.SetFirstTimePlayFinished();
		GameStatus.Instance.SetPowerUpTutorialFinished();
		Application.LoadLevel("MainMenu");
	}
    
    void Start()
    {
        AudioManager.Instance.ClearQueue(AudioChannel.BGM);
        AudioManager.Instance.PlaySound("MainMenuBGM");
        AudioManager.Instance.PlaySound("MainMenuBGMTail");
		
		foreach(QuickStartMenu menu in GetComponentsInChildren<QuickStartMenu>())
		{
			Utils.SetActive(menu.gameObject, false);
		}
		
		SetMenu(_signInMenu);
    }
}
