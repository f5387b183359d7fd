/*
 * Checks the walk animations by driving time by hand: each test builds creatures whose controllers
 * are in a given state, attaches an animation script with distinct 1×1 textures, and asserts by
 * reference which texture the material shows after each Update.
 */
using UnityEngine;
using Xunit;

public class AnimationTests {

	/// <summary>
	/// Sets both clocks to an absolute time, then sends Update to every component on the object,
	/// not only the one passed in.
	/// </summary>
	private static void Step(Component component, float time) {
		Time.time = Time.fixedTime = time;
		component.gameObject.SendMessage("Update");
	}

	/// <summary>
	/// Starts the material on the neutral texture and resets time to zero before Start, so later
	/// Step times count from a common origin.
	/// </summary>
	private static genaric_animation_script Animate(GameObject creature, string creatureType) {
		genaric_animation_script script = creature.AddComponent<genaric_animation_script>();
		script.creatureType = creatureType;
		script.creature = creature;
		script.mainMat = new Material();
		script.mainMat.mainTexture = script.neutral = new Texture2D(1, 1);
		script.walkLeft = new Texture2D(1, 1);
		script.walkRight = new Texture2D(1, 1);
		script.carryLeft = new Texture2D(1, 1);
		script.carryRight = new Texture2D(1, 1);
		Time.time = Time.fixedTime = 0f;
		creature.SendMessage("Start");
		return script;
	}

	[Fact]
	public void QueenFlipsWalkFramesOnlyWhileMoving() {
		GameObject queen = new GameObject("Queen");
		QueenController controller = queen.AddComponent<QueenController>();
		animation_queen script = queen.AddComponent<animation_queen>();
		script.queen = queen;
		script.queenMat = new Material();
		script.queenMat.mainTexture = script.neutralFrame = new Texture2D(1, 1);
		script.walkFrameL = new Texture2D(1, 1);
		script.walkFrameR = new Texture2D(1, 1);
		Time.time = Time.fixedTime = 0f;
		queen.SendMessage("Start");

		// Not moving keeps neutral; once moving at the same time, frame L shows at once, stays at
		// 0.6, turns R at 0.75 and L again at 1.0, a flip every quarter second. Stopping then
		// leaves the last walk frame rather than returning to neutral.
		Step(script, 0.5f);
		Assert.Same(script.neutralFrame, script.queenMat.mainTexture);
		controller.moving = true;
		Step(script, 0.5f);
		Assert.Same(script.walkFrameL, script.queenMat.mainTexture);
		Step(script, 0.6f);
		Assert.Same(script.walkFrameL, script.queenMat.mainTexture);
		Step(script, 0.75f);
		Assert.Same(script.walkFrameR, script.queenMat.mainTexture);
		Step(script, 1f);
		Assert.Same(script.walkFrameL, script.queenMat.mainTexture);
		controller.moving = false;
		Step(script, 2f);
		Assert.Same(script.walkFrameL, script.queenMat.mainTexture);
	}

	[Fact]
	public void CreaturesFlipWalkFramesInTheirWalkingStates() {
		GameObject worker = new GameObject("Worker");
		worker.AddComponent<WorkerController>().stateMachine.ChangeState("GatherFood");
		GameObject warrior = new GameObject("Warrior");
		warrior.AddComponent<WarriorController>().stateMachine.ChangeState("AttackEnemies");
		GameObject princess = new GameObject("Princess");
		princess.AddComponent<PrincessController>().stateMachine.ChangeState("Wander");
		GameObject following = new GameObject("Princess");
		following.AddComponent<PrincessController>().stateMachine.ChangeState("Follow");
		// Type names are given in mixed case to check that they match in any casing; Follow is the
		// princess state expected to stay neutral.
		genaric_animation_script[] walking = { Animate(worker, "Worker"), Animate(warrior, "warrior"), Animate(princess, "PRINCESS") };
		genaric_animation_script standing = Animate(following, "Princess");

		foreach (genaric_animation_script script in walking) {
			Step(script, 0.5f);
			Assert.Same(script.walkLeft, script.mainMat.mainTexture);
			Step(script, 0.75f);
			Assert.Same(script.walkRight, script.mainMat.mainTexture);
		}
		Step(standing, 0.5f);
		Assert.Same(standing.neutral, standing.mainMat.mainTexture);
	}

	[Fact]
	public void WorkerBringingFoodToBaseFlipsCarryFrames() {
		GameObject worker = new GameObject("Worker");
		worker.AddComponent<WorkerController>().stateMachine.ChangeState("BringFoodToBase");
		genaric_animation_script script = Animate(worker, "worker");

		// BringFoodToBase uses the carry pair with the same quarter-second timing as walking.
		Step(script, 0.5f);
		Assert.Same(script.carryLeft, script.mainMat.mainTexture);
		Step(script, 0.75f);
		Assert.Same(script.carryRight, script.mainMat.mainTexture);
	}
}
