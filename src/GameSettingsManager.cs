/*
 * Keeps one lazily created settings holder that loads saved settings, turns the mute flag into
 * global audio volume, and saves after each toggle.
 */
using UnityEngine;

public class GameSettingsManager {
	
	private SettingsData settingsData;
	
	public static GameSettingsManager instance;


	public GameSettingsManager ()
	{
		// Load Settings
		settingsData = new SettingsData();
		settingsData.load();
		
		// Check Mute
		if (settingsData.mute)
		{
			AudioListener.volume = 0f;
		}
		else
		{
			AudioListener.volume = 1f;
		}

	}
	
	/// <summary>
	/// Creates the instance on first call, so settings load and volume is set at that point.
	/// </summary>
	public static GameSettingsManager sharedManager ()
	{
		// Check Instance
		if (instance == null)
		{
			instance = new GameSettingsManager();
		}
		
		return instance;
	}
	
	/// <summary>
	/// Volume goes to 0 or 1 only, replacing any other level.
	/// </summary>
	public void toggleMute()
	{
		// Toggle Mute
		settingsData.mute = !settingsData.mute;
		
		// Check Mute
		if (settingsData.mute)
		{
			AudioListener.volume = 0f;
		}
		else
		{
			AudioListener.volume = 1f;
		}
		
		// Save Settings
		settingsData.save();
	}
	
	public bool getMuteSetting()
	{
		return settingsData.mute;
	}
}
