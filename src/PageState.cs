/// <summary>
/// Screens and game states a page can be in, from menus to level outcomes.
/// </summary>
public enum PageState
{
    MAIN_MENU, SETTING, STORE, 
		LEVEL_SELECTION, UPGRADE,HELP, 
		PAUSED, INGAME, LEVEL_COMPLETE, LEVEL_FAIL
}
