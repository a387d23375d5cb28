/*
 * Pager with optional first, prev, next and last buttons and a label showing "current/total",
 * 1-based. Every change clamps the zero-based index into range, enables only the buttons that can
 * move, rewrites the label, and raises onChange with the static current set to this pager.
 */
using UnityEngine;
using System.Collections.Generic;

public class UIPagePart : UIWidgetContainer
{
    public UIButton btnFirst;

    public UIButton btnPrev;

    public UIButton btnNext;

    public UIButton btnLast;

    public UILabel textLabel;

    [HideInInspector]
    public List<EventDelegate> onChange = new List<EventDelegate>();

    /// <summary>
    /// Zero-based; the label shows it plus one.
    /// </summary>
    private int _currentIndex = 0;
    private int _pageCount = 0;

    /// <summary>
    /// Set only while onChange runs, so listeners can read which pager changed.
    /// </summary>
    public static UIPagePart current;

    public void Awake()
    {
        Init();
    }

    void OnDestroy()
    {
        this.onChange.Clear();
    }

    void Start()
    {

    }

    void Init() 
    {
        if (btnFirst != null)
        {
            // The handler is added with +=, so other click handlers on the same button keep
            // working.
            UIEventListener.Get(btnFirst.gameObject).onClick += HandlerClickBtn;
            UIEventListener.SetSoundUrl(btnFirst.gameObject, UIEventListener.DefaultSoundUrl);
        }
        if (btnPrev != null)
        {
            UIEventListener.Get(btnPrev.gameObject).onClick += HandlerClickBtn;
            UIEventListener.SetSoundUrl(btnPrev.gameObject, UIEventListener.DefaultSoundUrl);
        }
        if (btnNext != null)
        {
            UIEventListener.Get(btnNext.gameObject).onClick += HandlerClickBtn;
            UIEventListener.SetSoundUrl(btnNext.gameObject, UIEventListener.DefaultSoundUrl);
        }
        if (btnLast != null)
        {
            UIEventListener.Get(btnLast.gameObject).onClick += HandlerClickBtn;
            UIEventListener.SetSoundUrl(btnLast.gameObject, UIEventListener.DefaultSoundUrl);
        }
        // The initial state is one page at index 0, which already raises onChange during Awake if
        // listeners exist then.
        InitPage(0, 1);
    }

    public void InitPage(int curPageIndex, int pageCount)
    {
        // Zero pages are treated as one, so the label reads "1/1" and the index clamps to 0.
        if (pageCount == 0) 
        {
            pageCount = 1;
        }
        _pageCount = pageCount;
        _currentIndex = curPageIndex;
        CalculateState();
        CallOnChange();
    }

    /// <summary>
    /// Only the first and last buttons are shown or hidden; prev and next are unaffected.
    /// </summary>
    public bool visibleAll
    {
        set
        {
            if (btnFirst != null)
            {
                btnFirst.gameObject.SetActive(value);
            }
            if (btnLast != null)
            {
                btnLast.gameObject.SetActive(value);
            }
        }
    }
    public int pageCount 
    {
        get 
        {
            return _pageCount;
        }
    }
    public int currentIndex 
    {
        get { return _currentIndex; }
        set
        {
            // The equality check happens before clamping. An out-of-range value such as 7 with 3
            // pages is stored, clamped to 2, and still raises onChange.
            if (_currentIndex == value)
            {
                return;
            }
            _currentIndex = value;
            CalculateState();
            CallOnChange();
        }
    }

    /// <summary>
    /// The index is changed directly and clamped afterwards. Because of that, onChange fires on
    /// every click of a known button, even if the page ends up unchanged.
    /// </summary>
    void HandlerClickBtn(GameObject go)
    {
        if (btnFirst != null && go == btnFirst.gameObject)
        {
            _currentIndex = 0;
        }
        else if (btnLast != null && go == btnLast.gameObject)
        {
            _currentIndex = _pageCount - 1;
        }
        else if (btnPrev != null && go == btnPrev.gameObject)
        {
            _currentIndex -= 1;
        } 
        else if (btnNext != null && go == btnNext.gameObject)
        {
            _currentIndex += 1;
        }
        CalculateState();
        CallOnChange();
    }
    public string text
    {
        get
        {
            if (textLabel != null)
            {
                return textLabel.text;
            }
            return null;
        }
        set
        {
            if (textLabel != null)
            {
                textLabel.text = value;
            }
        }
    }

    void CallOnChange()
    {
        // The null check on current blocks re-entry: if a listener changes the page while onChange
        // runs, no nested event fires. Nothing fires while the pager is inactive.
        if (current == null && NGUITools.GetActive(this) && EventDelegate.IsValid(onChange))
        {
            current = this;
            EventDelegate.Execute(onChange);
            current = null;
        }
    }

    void CalculateState()
    {
        // The clamp covers the top first and then the bottom; for example, index 5 with 3 pages
        // becomes 2 and the label reads "3/3".
        if (_currentIndex > _pageCount - 1) {
            _currentIndex = _pageCount - 1;
        }
        if (_currentIndex < 0)
        {
            _currentIndex = 0;
        }
        if (btnFirst != null)
        {
            // First and Prev share a rule, as do Last and Next below; on a single page all four
            // are disabled.
            btnFirst.isEnabled = _currentIndex > 0;
        }
        if (btnLast != null)
        {
            btnLast.isEnabled = _currentIndex < (_pageCount - 1);
        }
        if (btnPrev != null)
        {
            btnPrev.isEnabled = _currentIndex > 0;
        }
        if (btnNext != null)
        {
            btnNext.isEnabled = _currentIndex < (_pageCount - 1);
        }
        this.text = (_currentIndex + 1).ToString() + "/" + _pageCount.ToString();
    }
}
