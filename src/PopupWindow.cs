/*
 * Holds an array of kill counts, two panels and a player object; PlayerSettings switches the
 * player on.
 */
using UnityEngine;

public class PopupWindow : MonoBehaviour
{
	public int[] taskEnemyToBeKilled;

	public GameObject MainPanel;

	public GameObject InstructionPanel;

	public GameObject Player;

	public void PlayerSettings()
	{
		Player.SetActive(true);
	}
}
