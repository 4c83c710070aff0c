/*
 * Level-select screen: each GUI pass draws the background and three skinned buttons, one returning
 * to the main menu scene and two loading the first and second level scenes.
 */
using UnityEngine;
using System;

[Serializable]
public class selMenu : MonoBehaviour 
{
    public Texture2D MainBgPic;           //主菜单背景图片
    public GUISkin MenuGUIskins;    //GUI素材包

    public selMenu()
    {
    }
    
    public virtual void OnGUI() //界面UI呈现
    {
        //设置GUI样式
        GUI.skin = MenuGUIskins;		//加载皮肤包
        // The texture is drawn before the buttons, so the buttons appear on top of it.
        GUI.DrawTexture(new Rect(0, 0, 1024, 768), MainBgPic);
        
        if (GUI.Button(new Rect(10, 10, 50, 50), "", "ReturnMenu")) {//回到主菜单
            Application.LoadLevel("menu_scene");
        }
        
        if (GUI.Button(new Rect(390, 334, 100, 100), "", "One")) {    //开始第一关
            Application.LoadLevel("test0");
        }
        
        if (GUI.Button(new Rect(515, 334, 100, 100), "", "Two")) {    //开始第二关
            Application.LoadLevel("test");
        }
    }

    public virtual void Main()
    {
    }

}
