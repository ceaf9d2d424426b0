/*
 * Looks up the inventory's NGUIInventory component and the first equipment slot's
 * NGUIEquipmentSlot component by scene name on start.
 */
using UnityEngine;

public class equipmentConverter : MonoBehaviour {
	
	public Component NGUIinventoryStuff;
	public GameObject equipmentSlot1;
	public Component equippedScript1;
	public bool equipmentItem1;
	
	
	
	void Start () {
		
		// find stuff
		NGUIinventoryStuff = GameObject.Find("Inventory").GetComponent("NGUIInventory");
		// The slash makes Find look for a child named 1 under EquipmentSlots.
		equipmentSlot1 = GameObject.Find("EquipmentSlots/1");
		equippedScript1 = equipmentSlot1.GetComponent("NGUIEquipmentSlot");
		
	}
	
	
	void Update () {
		
	}
}
