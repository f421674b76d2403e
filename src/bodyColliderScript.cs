/*
 * Prints Game Over whenever this body touches a ground-tagged object.
 */
using UnityEngine;

public class bodyColliderScript : MonoBehaviour {


void Start() {


}

public void OnCollisionEnter (Collision col){
if(col.gameObject.tag=="ground"){
  print("Game Over");}
}
}
