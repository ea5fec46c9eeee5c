// Stands in for the Standard Assets player input driver (UnityStandardAssets.Vehicles.Car.CarUserControl): the callers only switch it off (enabled).
using UnityEngine;

namespace UnityStandardAssets.Vehicles.Car
{
	public class CarUserControl : MonoBehaviour
	{
	}
}
