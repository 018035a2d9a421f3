/*
 * Handles a two-step panel. The first click hides the first object, flashes the white overlay and
 * reveals the second image, then sets _isEnd once the fade finishes. A click after that disables
 * the button and runs the end callback from InitView.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
public class CraetePlayerPreViewsGroupItemView : MonoBehaviour {

    public GameObject _showObj1;
    public GameObject _showObj2;
    public CanvasGroup _showWhriteObj;
    public Button _myBtn;
    private UnityEngine.Events.UnityAction _endAction;
    private bool _isEnd;



    void Awake()
    {
        _myBtn.onClick.AddListener(NextBtn_Click);
        _showObj1.SetActive(true);
        _showObj2.SetActive(false);


    }


    void NextBtn_Click()
    {
        if(!_isEnd)
        {


            _showObj1.SetActive(false);
     
            // From makes the overlay fade from alpha 0 up to its current alpha. After that, the
            // second image is shown and the overlay fades back out.
            _showWhriteObj.DOFade(0.0f, 0.05f).OnComplete(() =>
            {
                _showObj2.GetComponent<Image>().enabled = true;

                DOVirtual.DelayedCall(0.1f,()=>
                {
                    _showWhriteObj.DOFade(0.0f, 0.4f).OnComplete(() =>
                    {

                        _isEnd = true;

                    });
                });

            }).From();

            // The second object is activated with its image hidden, so the image only appears once
            // the first flash completes.
            _showObj2.GetComponent<Image>().enabled = false;
            _showObj2.SetActive(true);
        }

        else
        {

            // Disabling the button stops further clicks from running the end callback again.
            _myBtn.enabled = false;
            _endAction.SafeInvoke();
        }
      }



    public void InitView(string info,UnityEngine.Events.UnityAction endAction)
    {
        _endAction = endAction;



    }
}
