using UnityEngine;

public class Rotation : MonoBehaviour{
  public float rotationSpeed, movementSpeed;
  public GameObject center;
  /// <summary>
  /// Rotation uses degrees per second; RotateAround also turns the planet, adding to its spin.
  /// </summary>
  void Update (){
        // Rotates the planet around its center
    transform.Rotate(Vector3.up * rotationSpeed * Time.deltaTime, Space.Self);
        // Revolves the planet around the sun
     transform.RotateAround(center.transform.position, Vector3.up, movementSpeed * Time.deltaTime);
  }
}
