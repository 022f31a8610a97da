using UnityEngine;

/// <summary>
/// The code pad. Each pad button sets buttonNo to its own number, and MoveManager's
/// AButton_Pass_Open handlers open a lock when buttonNo holds its answer, then clear it.
/// </summary>
public class ButtonPassManager : MonoBehaviour {
	
	//押されたボタンの番号
	public int buttonNo = 0;
	
	//ボタン
	public void PushButton1(){
		buttonNo = 1;
	}
	
	public void PushButton2(){
		buttonNo = 2;
	}
	
	public void PushButton3(){
		buttonNo = 3;
	}
	
	public void PushButton4(){
		buttonNo = 4;
	}
	
	public void PushButton5(){
		buttonNo = 5;
	}
	
	public void PushButton6(){
		buttonNo = 6;
	}
	
	public void PushButton7(){
		buttonNo = 7;
	}
}
