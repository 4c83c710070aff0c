/*
 * Main menu drawn on each GUI pass: a background, buttons that load the level-select scene, open a
 * help window or quit, and buttons that start or stop the audio source that Start caches in a
 * static field. Each open help window is kept as its Rect in winArrayList, and its list index is
 * also its window ID.
 */
using UnityEngine;
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class Menu : MonoBehaviour 
{
    
    public Texture2D MainBgPic;    
    public GUISkin MenuGUIskins;    //GUI素材包      
    public ArrayList winArrayList;    //帮助窗口列表
    [NonSerialized]
    public static object music;    //播放音乐

    public Menu() {winArrayList = new ArrayList();}

    public virtual void Start() 
    {        
        music = GetComponent<AudioSource>();
    }

    public virtual void AddWindow(int windowID)
    {
        GUILayout.BeginHorizontal();
        GUILayout.Label("使用↑与↓进行上下移动,WSAD进行前后左右移动,QE切换视角.", GUILayout.Width(250));
        GUILayout.EndHorizontal();
        GUILayout.BeginHorizontal();
        if (GUILayout.Button("关闭")) {
            // The window ID is the list index given in OnGUI, so this removes the Rect of the
            // window whose close button was pressed.
            winArrayList.RemoveAt(windowID);
        }
        GUILayout.EndHorizontal();

        // A drag area that covers the whole screen lets the window be dragged from any point
        // inside it.
        GUI.DragWindow(new Rect(0,0,Screen.width,Screen.height));
    }



    public virtual void OnGUI() //界面UI呈现
    {
        int windowCount = winArrayList.Count;
        for (int n = 0; n < windowCount; n++) {
            // GUILayout.Window returns the rect after any drag, so storing it back keeps the moved
            // position for the next frame.
            winArrayList[n] = GUILayout.Window(n, (Rect)winArrayList[n], AddWindow, "操作方法");
        }
        GUI.skin = MenuGUIskins;		//加载皮肤包      
        GUI.DrawTexture(new Rect(0, 0, 1024, 768), MainBgPic);
        //初始化——主菜单按钮     
        if (GUI.Button(new Rect(412, 300, 180, 80), "", "Start")) {
            Application.LoadLevel("sel_scene");
        }
        
        if (GUI.Button(new Rect(412, 430, 180, 80), "", "Help")) {
            if (windowCount < 1) {
                // This is only reached when the list is empty, so Count*100 is 0 and the window
                // opens at (0, 50), 150 by 100; pressing Help while it is open adds nothing.
                winArrayList.Add(new Rect(winArrayList.Count * 100, 50, 150, 100));
            }
        }
        
        if (GUI.Button(new Rect(412, 560, 180, 80), "", "Exit")) {
            Application.Quit();
        }      
        //播放
        if (GUI.Button(new Rect(10,10,100,50),"Play music")) {
            // music is typed as object, so isPlaying, Play and Stop are reached by late binding.
            if (!RuntimeServices.ToBool(UnityRuntimeServices.GetProperty(music, "isPlaying"))) {
                UnityRuntimeServices.Invoke(music, "Play", new object[0], typeof(MonoBehaviour));
            }
        }
        
        if (GUI.Button(new Rect(10,60,100,50),"Stop music")) {
            if (RuntimeServices.ToBool(UnityRuntimeServices.GetProperty(music, "isPlaying"))) {
                UnityRuntimeServices.Invoke(music, "Stop", new object[0], typeof(MonoBehaviour));
            }
        }
    }
	
}
