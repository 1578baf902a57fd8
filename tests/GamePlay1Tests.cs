/*
 * Each test builds a new game through Example.Play, drives it as the engine would, and checks the
 * visible results, sleeping where the behaviour is timed.
 */
using System.Threading;
using Xunit;

public class GamePlay1Tests
{
	[Fact]
	public void StartShowsTheLevelsTargetAndViewAndStartsPlay()
	{
		var game = Example.Play(2);
		// 5 is the second of the 3, 5, 8 counts Example.Play sets up, matching level 2.
		Assert.Equal("5", game.Target.text);
		Assert.False(game.CameraPosition[0].activeSelf);
		Assert.True(game.CameraPosition[1].activeSelf);
		// An x of 10 is where Example.Play puts the middle view.
		Assert.Equal(10, game.BeforeViewCamera.transform.position.X);
		Assert.True(game.BeforeViewCamera.activeSelf);
		// Waits just past three seconds before checking that the player was switched on.
		Thread.Sleep(3100);
		Assert.True(Example.Pops.Player.activeSelf);
	}

	[Fact]
	public void UpdateShowsHitsAndKills()
	{
		var game = Example.Play(1);
		game.hits = 4;
		game.enemyDeadCount = 1;
		Example.Call(game, "Update");
		Assert.Equal("4", game.HitText.text);
		Assert.Equal("1", game.TargetToGet.text);
	}

	[Fact]
	public void OkSwapsTheInstructionsForTheMobileControls()
	{
		var game = Example.Play(1);
		game.Ok();
		Assert.False(game.InstructionPanel.activeSelf);
		Assert.True(game.MobileControls.activeSelf);
	}

	[Fact]
	public void DeathSoundStaysOnUntilASecondAfterTheLastCall()
	{
		var game = Example.Play(1);
		game.DeathSound();
		// The second call comes at 0.5 s; the check at 1.2 s is 0.7 s after it, so the sound is
		// still on, and at 2.1 s it is 1.6 s after, so it is off.
		Thread.Sleep(500);
		game.DeathSound();
		Thread.Sleep(700);
		Assert.True(game.EnemyDeath.activeSelf);
		Thread.Sleep(900);
		Assert.False(game.EnemyDeath.activeSelf);
	}
}
