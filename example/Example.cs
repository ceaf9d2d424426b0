// Does Unity's part: makes the objects, sends Awake, Start and Update, prints what the scripts did.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class Example
{
	public static void Main()
	{
		// The camera stays at the default zero position, so in this stub a world point is its
		// screen point plus the offset.
		Camera camera = new GameObject("Camera").AddComponent<Camera>();
		camera.pixelRect = new Rect(0, 0, 1920, 1080);
		camera.orthographic = true;
		List<GameObject> made = new();
		// One anchor per Side value, each with the same offset, so they differ only in which side
		// of the 1920x1080 rect they use.
		foreach (anchorCamera.Side side in Enum.GetValues<anchorCamera.Side>())
		{
			anchorCamera anchor = new GameObject(side.ToString()).AddComponent<anchorCamera>();
			anchor.uiCamera = camera;
			anchor.side = side;
			anchor.relativeOffset = new Vector3(0.1f, -0.05f, 5);
			made.Add(anchor.gameObject);
		}
		GameObject slots = new GameObject("EquipmentSlots");
		new GameObject("1", slots).AddComponent<NGUIEquipmentSlot>();
		new GameObject("Inventory").AddComponent<NGUIInventory>();
		equipmentConverter converter = new GameObject("Converter").AddComponent<equipmentConverter>();
		// Find matches by path suffix, so "EquipmentSlots/1" finds the slot made under the slots
		// object.
		made.AddRange(new[] { camera.gameObject, slots, GameObject.Find("EquipmentSlots/1"), GameObject.Find("Inventory"), converter.gameObject });
		// Awake already ran inside AddComponent. Start reaches every object before any Update.
		foreach (string message in new[] { "Start", "Update" })
			foreach (GameObject g in made)
				g.SendMessage(message);
		// The anchors come first in made. At least four sides exist, so made has at least nine
		// entries and GetRange does not throw.
		foreach (GameObject g in made.GetRange(0, 9))
			Console.WriteLine(g.name + " " + g.transform.position);
		Console.WriteLine("NGUIinventoryStuff: " + converter.NGUIinventoryStuff + ", equippedScript1: " + converter.equippedScript1);
	}
}
