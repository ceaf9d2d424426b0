// Stand-ins for the NGUI inventory's components that equipmentConverter looks up by name.
using UnityEngine;

public class NGUIInventory : MonoBehaviour
{
}

public class NGUIEquipmentSlot : MonoBehaviour
{
}
