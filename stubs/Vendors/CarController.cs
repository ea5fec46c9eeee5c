// Stands in for the Standard Assets car engine (UnityStandardAssets.Vehicles.Car.CarController): holds the car's top speed; no physics.
using UnityEngine;

namespace UnityStandardAssets.Vehicles.Car
{
	public class CarController : MonoBehaviour
	{
		/// <summary>Set on the prefab; setTopSpeed changes it.</summary>
		public float topSpeed = 200f;

		public float MaxSpeed
		{
			get { return topSpeed; }
		}

		public void setTopSpeed(float speed)
		{
			topSpeed = speed;
		}
	}
}
