/*
 * Holds a platform's name and launch URI, plus constants whose text equals those property names.
 */
using System;



namespace Bellelin.TVBoot.SDK.Model
{



    public class Platform
    {


        public const string PropertyLaunchUri = "LaunchUri";
        public const string PropertyName = "Name";


        public Uri LaunchUri { get; set; }
        public string Name { get; set; }

    }
}
