/*
 * Plays an alert sound file from the executing assembly's folder on a background task, so Alert
 * returns immediately. Failures are logged to AppHit as errors rather than thrown to the caller.
 */
using MessagingToolkit.QRCode.Codec.Data;
using Nordabex.Infrastructure.AppHit;
using System;
using System.IO;
using System.Media;
using System.Reflection;
using System.Threading.Tasks;
using static System.Net.Mime.MediaTypeNames;

namespace Nordabex.Infrastructure.Helper
{
    public static class SoundAlertHelper
    {
        public static void Alert()
        {
           System.Threading.Tasks.Task.Factory.StartNew(() => {
               try
               {
                   System.Media.SoundPlayer player = new System.Media.SoundPlayer();
                   var path = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                   // The path is built by plain string concatenation onto the assembly's
                   // directory.
                   var audioPath = path + ba.ca.Q();
                   player.SoundLocation = audioPath + ba.ca.BN();
                   // SoundPlayer.Play loads and plays the file asynchronously, so the task can end
                   // before the sound does.
                   player.Play();
               }
               catch (Exception ex)
               {
                   AppHit.AppHit.Instance.Write(ApphitType.Error, ba.ca.Bn(), ex.Message);
               }

           });
        }
    }
}
