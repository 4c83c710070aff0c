/*
 * Draws one skinned button in the top-left corner on each GUI pass; pressing it loads the main
 * menu scene.
 */
using UnityEngine;
using System;

[Serializable]
public class return_menu : MonoBehaviour
{
    public GUISkin MenuGUIskins;    //GUI素材包

    public return_menu()
    {
    }

    
    public virtual void OnGUI()
    {
        //设置GUI样式
        GUI.skin = MenuGUIskins;		//加载皮肤包
        
        if (GUI.Button(new Rect(10, 10, 50, 50), "", "ReturnMenu")) {//回到主菜单
            Application.LoadLevel("menu_scene");
        }
    }

    public virtual void Main()
    {
    }

}
