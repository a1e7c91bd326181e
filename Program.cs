// Does the engine's part: wakes the components on a GameObject and presses each button named.
using UnityEngine;

var gameObject = new GameObject();
gameObject.AddComponent<GoogleMobileAdsDemoScript>();
var ads = gameObject.AddComponent<AdsHandler>();
foreach (var button in args)
    typeof(AdsHandler).GetMethod(button).Invoke(ads, null);
