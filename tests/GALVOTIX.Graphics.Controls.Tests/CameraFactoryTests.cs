/*
 * Checks that CameraFactory.CreateCamera maps each CameraType to its controller class and refuses
 * NotInstalled with a NotSupportedException. It also checks that a CameraView built on the shared
 * Context and StrokeManager singletons ends up uninitialised and logs its failure when no capture
 * device matches. The constructor sets up the working folder and the sensor before any controller
 * is built.
 */
using System;
using GALVOTIX.Data;
using GALVOTIX.Graphics.Controls.Camera;
using GALVOTIX.SyvaTro.Sensor.Interface;
using log4net.Appender;
using log4net.Core;
using Xunit;

namespace GALVOTIX.Graphics.Controls.Tests
{
    public class CameraFactoryTests
    {
        public CameraFactoryTests()
        {
            // This must run first: Context.Instance reads its settings from the working folder
            // that TestEnvironment sets.
            TestEnvironment.Init();
            // The controllers take the field of view from the radar's camera (the stand-in's here).
            StrokeManager.Instance.SensorInit();
        }

        [Fact]
        public void PicksTheControllerOfEachCameraTypeAndFindsNoDeviceHere()
        {
            Assert.IsType<OmnivisionController>(CameraFactory.CreateCamera(CameraType.Galririo_OV3620));
            Assert.IsType<OmnivisionController>(CameraFactory.CreateCamera(CameraType.DirectX));
            Assert.IsType<MightexController>(CameraFactory.CreateCamera(CameraType.Mightex_MCN_C030));

            // The cast fails with an InvalidCastException unless OV2610 gets a controller derived
            // from CameraDXBaseController.
            CameraDXBaseController directShow = (CameraDXBaseController)CameraFactory.CreateCamera(CameraType.OmniVision_OV2610);
            Assert.Empty(directShow.GetDevices());
        }

        [Fact]
        public void CameraViewOfTheDirectXCameraFindsNoDeviceAndTakesNoPicture()
        {
            // App.config names DirectX as the radar's camera.
            MemoryAppender logged = new MemoryAppender();
            // Sends log4net output into memory, so the last assertion can search the rendered
            // messages after the view is disposed.
            log4net.Config.BasicConfigurator.Configure(logged);
            using (CameraView view = new CameraView())
            {
                view.Init(Context.Instance, StrokeManager.Instance);

                Assert.IsType<OmnivisionController>(view.CameraController);
                // With no device found, Init returns without marking the view initialised.
                Assert.False(view.IsInit);
            }
            Assert.Contains(logged.GetEvents(), e => e.RenderedMessage.Contains("No video capture devices found with name = [DirectX]"));
        }

        [Fact]
        public void NoControllerWithoutACamera()
        {
            Assert.Throws<NotSupportedException>(() => CameraFactory.CreateCamera(CameraType.NotInstalled));
        }
    }
}
