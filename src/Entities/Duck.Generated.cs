/*
 * Looks up and reloads the Duck's one static animation chain list by name. GetStaticMember,
 * GetFile and GetMember return it only for the exact key "AAD_duck" and null for anything else.
 * Reload unloads it from the Global content manager and loads the file again.
 */
using FlatRedBall;
using FlatRedBall.Graphics.Animation;
using FlatRedBall.Math;
using FlatRedBall.Audio;

namespace AADn.Entities
{
    public partial class Duck
    {
        [System.Obsolete("Use GetFile instead")]
        public static object GetStaticMember (string memberName)
        {
            if (memberName == "AAD_duck")
                return AAD_duck;
            return null;
        }
        public static object GetFile (string memberName)
        {
            if (memberName == "AAD_duck")
                return AAD_duck;
            return null;
        }
        object GetMember (string memberName)
        {
            if (memberName == "AAD_duck")
                return AAD_duck;
            return null;
        }
        public static void Reload (object whatToReload)
        {
            // Reload acts only when given the current list instance; any other object returns
            // without effect.
            if (whatToReload == AAD_duck) { FlatRedBall.FlatRedBallServices.GetContentManagerByName("Global").UnloadAsset<FlatRedBall.Graphics.Animation.AnimationChainList>(AAD_duck); AAD_duck = FlatRedBall.FlatRedBallServices.Load<FlatRedBall.Graphics.Animation.AnimationChainList>(@"content/entities/bg/aad_duck.achx"); return; }
        }
    }
}
