/*
 * Steers the camera: Chase_Planet turns chasing on and stores the target, while Camera_Reset turns
 * it off and lifts the camera above to look at the sun. Update shifts angle with A and D, and
 * LateUpdate then circles the camera around the planet.
 */
using System;
using UnityEngine;

public class Chase: MonoBehaviour{
  private bool chase;
  private GameObject planet, cam;
  private float angle;

public void Chase_Planet(GameObject p){
  chase = true;
  planet = p;
  cam = GameObject.Find("Camera");
  angle = 0;
}

  public void Camera_Reset(GameObject sun){
    chase = false;
    cam = GameObject.Find("Camera");
    cam.transform.position = new Vector3(0,190,0);
    cam.transform.LookAt(sun.transform);
    angle=0;
  }

  public void Update(){
      if(Input.GetKey (KeyCode.D)){
            // Holding the key turns the camera one radian per second, so a full circle takes about
            // 6.28 seconds.
            angle+= Time.deltaTime;
        }
        if(Input.GetKey (KeyCode.A)){
            angle-= Time.deltaTime;
        }
  }

  private void LateUpdate(){
    if(chase){
      // Camera circles the planet at radius 15 and height 10; angle is in radians, e.g. angle=0
      // puts it 15 units along +x.
      float x = Convert.ToSingle(planet.transform.position.x + 15*System.Math.Cos(angle));
      float z = Convert.ToSingle(planet.transform.position.z + 15*System.Math.Sin(angle));
      cam.transform.position = new Vector3(x,10,z);
      cam.transform.LookAt(planet.transform);
    }
  }

}
