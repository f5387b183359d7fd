/*
 * Runs one creature from the command line: builds it with its controller and animation script,
 * sends Start once, then steps fifty frames and prints the time and the material's texture name
 * after each.
 */
#:project ../src/Assembly-CSharp.csproj
#:property Nullable=disable
// Plays the engine's part for one creature, as a scene and Unity's fixed step would.
using UnityEngine;

// Needs two arguments, a creature type and a state; with fewer, indexing args throws.
string type = args[0];
string state = args[1];

GameObject creature = new GameObject(type);
Material material = new Material();
material.mainTexture = Frame("neutral");

// Type matches in any casing; for the queen, the state only decides whether she moves, and only
// the exact word "moving" does.
if (type.ToUpper() == "QUEEN") {
	creature.AddComponent<QueenController>().moving = state == "moving";
	animation_queen script = creature.AddComponent<animation_queen>();
	script.queen = creature;
	script.queenMat = material;
	script.walkFrameL = Frame("walkFrameL");
	script.walkFrameR = Frame("walkFrameR");
} else {
	StateMachine stateMachine = null;
	switch (type.ToUpper()) {
		case "WORKER": stateMachine = creature.AddComponent<WorkerController>().stateMachine; break;
		case "WARRIOR": stateMachine = creature.AddComponent<WarriorController>().stateMachine; break;
		case "ENTERTAINER": stateMachine = creature.AddComponent<EntertainerController>().stateMachine; break;
		case "PRINCESS": stateMachine = creature.AddComponent<PrincessController>().stateMachine; break;
	}
	// An unknown type leaves stateMachine null, so no state is set, but the generic script is
	// still added with the type as given.
	stateMachine?.ChangeState(state);
	genaric_animation_script script = creature.AddComponent<genaric_animation_script>();
	script.creatureType = type;
	script.creature = creature;
	script.mainMat = material;
	script.walkLeft = Frame("walkLeft");
	script.walkRight = Frame("walkRight");
	script.carryLeft = Frame("carryLeft");
	script.carryRight = Frame("carryRight");
}

creature.SendMessage("Start");
for (int frame = 1; frame <= 50; frame++) {
	// Frames are 0.02 s apart, so time runs from 0.02 to 1.00.
	Time.time = Time.fixedTime = frame * 0.02f;
	creature.SendMessage("Update");
	System.Console.WriteLine($"{Time.time:0.00} {material.mainTexture.name}");
}

// Names the texture so the printed line shows which frame is current.
static Texture2D Frame(string name) {
	Texture2D frame = new Texture2D(1, 1);
	frame.name = name;
	return frame;
}
