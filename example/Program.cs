/*
 * Initializes first, then asks for a rating and shares three command-line arguments.
 */
using ObvaZo.Android;

AndroidCommons.Init();
AndroidCommons.RateApp();
AndroidCommons.Share(args[0], args[1], args[2]);
