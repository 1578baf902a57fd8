/*
 * Runs a level's opening and in-game counters. Start reads the saved level, hides the main camera
 * and main panel, and shows that level's preview camera for three seconds. LevelStart then swaps
 * back to gameplay. Update mirrors the hit and kill counters into UI text every frame.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;



public class GamePlay1 : MonoBehaviour
{
	
	public GameObject[] CameraPosition;

	public GameObject BeforeViewCamera;

	public Text HitText;

	public int hits=0;

	public GameObject InstructionPanel;

	public GameObject MobileControls;

	public GameObject MainCamC;

	private int level;

	private PopupWindow Pops;

	private StatusC Stat;

	public int enemyDeadCount=0;

	public int checkPointCount = 0;

	public bool EnemyActivate;

	public Text Target;

	public Text TargetToGet;

	public GameObject Levelfailsound;
	public GameObject Levelsuccesssound;
	public GameObject BuildingDestruction;
	public GameObject MetalHit;
	public GameObject WoodHit;
	public GameObject RhinoRun;
	public GameObject EnemyDeath;

	private BulletStatusC BC;

	private int deathSounds;
	
	private void Awake()
	{
		

		// These lookups run in Awake so that Pops is set before Start uses it.
		Pops = FindObjectOfType<PopupWindow>();
		Stat = FindObjectOfType<StatusC>();
	}

    private IEnumerator Start()
    {
		// Levels are 1-based and used as index level-1 here and below. An unset key reads as level 1.
		level = PlayerPrefs.GetInt("CurrentLevel", 1);

		BC = FindObjectOfType<BulletStatusC>();

		MainCamC = GameObject.FindGameObjectWithTag("MainCamera");

		// The same level index selects the kill target and the camera position. A saved level
		// larger than either array throws here.
		Target.text = Pops.taskEnemyToBeKilled[level - 1].ToString();

		MainCamC.SetActive(false);
		Pops.MainPanel.SetActive(false);

		// Every preview position is turned off first, so only the current level's one stays
		// active.
		for (int k = 0; k < CameraPosition.Length; k++)
        {
			CameraPosition[k].SetActive(false);
        }
		CameraPosition[level-1].SetActive(true);
		
		BeforeViewCamera.SetActive(true);
		BeforeViewCamera.transform.position = CameraPosition[level - 1].transform.position;
		BeforeViewCamera.transform.rotation = CameraPosition[level - 1].transform.rotation;
		// Start is a coroutine so that the preview runs for three seconds before play begins.
		yield return new WaitForSeconds(3f);
		LevelStart();
	}

	/// <summary>
	/// Reverses Start's toggles: the preview camera goes off, and the main camera and panel come
	/// back on.
	/// </summary>
	public void LevelStart()
    {
		EnemyActivate = true;
		Pops.InstructionPanel.SetActive(false);
		BeforeViewCamera.SetActive(false);
		MainCamC.SetActive(true);
		Pops.MainPanel.SetActive(true);
		Pops.PlayerSettings();
    }

    private void Update()
    {
		HitText.text = hits.ToString();
		TargetToGet.text = enemyDeadCount.ToString();
	}

	BulletStatusC bC;

	public void BeforeWait()
	{
		StartCoroutine(waitTillDestroy());
	}

	public IEnumerator waitTillDestroy()
    {
		bC = FindObjectOfType<BulletStatusC>();

		yield return new WaitForSeconds(3f);
	}

	public void Ok()
	{
		InstructionPanel.SetActive(false);
		MobileControls.SetActive(true);
	}

    /// <summary>
    /// The sound stays on until one second after the last call.
    /// </summary>
    public void DeathSound()
    {
		deathSounds++;
		EnemyDeath.SetActive(true);
		StartCoroutine(DeathSoundOff());
    }

	public IEnumerator DeathSoundOff()
	{
		yield return new WaitForSeconds(1f);
		// With two deaths 0.5s apart, the count reaches 2. The first coroutine drops it to 1 and
		// leaves the sound on. The second reaches 0 at 1.5s and turns it off.
		if (--deathSounds == 0)
			EnemyDeath.SetActive(false);
	}
}
