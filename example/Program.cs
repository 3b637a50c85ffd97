// The Unity player's part.
using UnityEngine;
using UnityEngine.Events;

// Sets up an Adds object with flags taken from the arguments and a SentenceCall whose event calls
// each AddsCalling method an argument names, skipping names with no match, then sends every object
// Awake before any gets Start, as Unity does.
Application.identifier = "com.example.game";
Adds adds = new GameObject("Adds").AddComponent<Adds>();
adds.SmartBanner = args.Contains("SmartBanner");
adds.TopBanner = args.Contains("TopBanner");
adds.IsAmazon = args.Contains("IsAmazon");

SentenceCall sentenceCall = new GameObject("Sentence").AddComponent<SentenceCall>();
sentenceCall.sentence = new UnityEvent();
foreach (string name in args)
	if (typeof(AddsCalling).GetMethod(name) is { } method)
		sentenceCall.sentence.AddListener(() => method.Invoke(null, null));

foreach (string message in new[] { "Awake", "Start" })
{
	adds.gameObject.SendMessage(message);
	sentenceCall.gameObject.SendMessage(message);
}
