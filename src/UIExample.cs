/*
 * Fills a demo scene with NGUI extension widgets and logs their events. Start calls Test once,
 * which registers a multi-language string, seeds and selects list data and hooks pull-to-refresh.
 * It then finds the input, progress bar, slider, scroll bar, page, combo box and tree controls by
 * object name, adds a logging change handler to each and sets starting values.
 */
using UnityEngine;
using System;

public class UIExample : MonoBehaviour {

    public UIListView uiList;
    public UITabPanel tabPanel;
    public UILabel lblMultiLanguage;
    private int maxCount;
    public UITreeView treeView;

    void Start () {

        Test();
    }

    void Test() {

        UIMultiLanguage.dic["key1"] = "多语言文本";

        this.lblMultiLanguage.gameObject.SetActive(true);

        EventDelegate.Add(uiList.onChange, delegate { Debug.Log("OnChange UIListView " + UIListView.current.selectedIndex); });

        // maxCount post-increments, so the first fill adds items 0 to 14 and leaves the counter at
        // 15.
        for (int i = 0; i < 15;i++ )
            uiList.AddData(maxCount++.ToString());



        uiList.selectedIndex = 1;
        uiList.mScrollView.ResetPosition();
        // Each refresh appends five more items with continuing numbers, 15 to 19 on the first
        // pull.
        uiList.mScrollView.GetComponent<UIDragRefresh>().fnOnRefresh += delegate {
            for (int i = 0; i < 5; i++)
                uiList.AddData(maxCount++.ToString());
        };


        EventDelegate.Add(tabPanel.onChange, delegate { Debug.Log("OnChange UITabPanel " + UITabPanel.current.selectedIndex); });
        tabPanel.selectedIndex = 0;



        //input
        UIInput textInput = GameObject.Find("TextInput").GetComponent<UIInput>();
        EventDelegate.Add(textInput.onChange , delegate { Debug.Log("text onChange " + textInput.value); });
        EventDelegate.Add(textInput.onSubmit, delegate { Debug.Log("text onSubmit " + textInput.value); });
        // Returning the added character unchanged accepts every keystroke while still logging it.
        textInput.onValidate = delegate (string text, int charIndex, char addedChar) {
            Debug.Log("onValidate charIndex: " + charIndex + "  addedChar: " + addedChar);
            return addedChar;
        };

        //progessbar
        UIProgressBar progressBar = GameObject.Find("ProgressBar").GetComponent<UIProgressBar>();
        EventDelegate.Add(progressBar.onChange, delegate { Debug.Log("UIProgressBar onChange " + progressBar.value); });
        progressBar.value = 1f;
        //slider
        UISlider slider = GameObject.Find("Slider").GetComponent<UISlider>();
        // The slider gets a handler but keeps the value set in the scene.
        EventDelegate.Add(slider.onChange, delegate { Debug.Log("UISlider onChange " + slider.value); });

        //scrollbar
        UIScrollBar scrollBar = GameObject.Find("VScrollBar").GetComponent<UIScrollBar>();
        EventDelegate.Add(scrollBar.onChange, delegate { Debug.Log("UIScrollBar onChange " + scrollBar.value); });
        scrollBar.value = 1;
        // barSize is the thumb's fraction of the track, here 30 percent.
        scrollBar.barSize = 0.3f;

        //pagePart
        UIPagePart pagePart = GameObject.Find("PagePart").GetComponent<UIPagePart>();
        EventDelegate.Add(pagePart.onChange, delegate { Debug.Log("UIPagePart onChange PageCount:" + UIPagePart.current.pageCount + "  Index:" + UIPagePart.current.currentIndex); });
        pagePart.InitPage(0, 5);
        //combox(popList)
        UIPopupList popList = GameObject.Find("ComboBox").GetComponent<UIPopupList>();
        EventDelegate.Add(popList.onChange, delegate { Debug.Log(UIPopupList.current.value + "  " + UIPopupList.current.data); });
        popList.Clear();
        popList.AddItem("label_1" , "data_1");
        popList.AddItem("label_2" , "data_2");
        popList.AddItem("label_3" , "data_3");
        popList.value = "label_1";

        //treeview
        treeView.AddNode(null, "root1", "主线任务");//第一个分支
        treeView.AddNode("root1", "root3", "分支1");//树枝
        treeView.AddNode("root3", "1", "任务1" , true);//树叶
        treeView.AddNode("root3", "2", "任务2", true);//树叶

        treeView.AddNode("root1", "4", "任务4", true);//树叶

        treeView.AddNode(null, "root2", "支线任务");//第二个分支
        treeView.AddNode("root2", "3", "任务3", true);//树叶

        EventDelegate.Add(treeView.onChange, delegate {
            Debug.Log("onChange " + treeView.selectedData); });
        EventDelegate.Add(treeView.onLayout, delegate {
            Debug.Log("treeView onLayout");
        });

        // Negating the string comparison reverses the order of the children under root3.
        treeView.SortAllChildNode("root3", (x, y) => {
            return string.Compare(x.ToString(), y.ToString()) * -1;
        });
    }

    void handlerRadio() {
    }

    void test2() {

    }

    void OnGUI()
    {
       
    }

    void Update () {
	
	}
}
