/*
 * Drives an interactive viewer of the active game controller's model and draws a soft ground
 * shadow under it. Each frame, Update ticks the controller and turns mouse buttons, drags, the
 * wheel and keys into calls on the TouchCameraController, then places the main light from static
 * yaw, pitch and distance values. Shadow work is a state machine in _drawLineMode:
 * SetShadowEnabled or RefreshShadow sets Requested, the next OnPostRender shows a wait box, and
 * the one after runs DrawBullet. DrawBullet renders the model from below into a render texture,
 * copies it to shadowTexture, blurs its alpha and sets Ready, after which IndirectLight draws that
 * texture as a ground quad every post-render.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class Bullet2Particle : RenderHookBehaviour
{
	private enum DrawLineModeEnum
	{
		Disabled,
		Requested,
		Capturing,
		Ready
	}
	public const int ConstantA = 316;
	public const int ConstantB = 988;
	public const int ConstantC = 14402;
	public const int ConstantD = 10105;
	public const char ConstantChar = 'H';
	public TouchCameraController cameraControl;
    private DrawLineModeEnum _drawLineMode;
    private ConsoleVar firstSetting;
    private ConsoleVar secondSetting;
    private ConsoleVar QualityMode;
    private ConsoleVar scalePower;
    private ConsoleVar blurIterations;
    private ConsoleVar blurExponent;
    private float dragDistance;
    private bool reservedFlag;
    private ForwardingCommandHandler commandHandler;
    public Light mainLight;
    public Light 摵衤邈鎰莮怑絈灃;
	public static Material MaterialPreview = null;
	private static float lightPitch = 0f;
	private static float lightYaw = 0f;
	private static float lightDistance = 1f;

    /// <summary>
    /// Inverse of SetLightDistance: lightDistance is stored as percent * 0.05, so this multiplies
    /// by 20. The default of 1 reads back as 20, and 2.5 reads back as 50.
    /// </summary>
    public static float GetLightDistance()
    {
        return 100f * lightDistance / 5f;
    }

    /// <summary>
    /// Draws the captured shadow texture as a horizontal quad at height tankBounds.Min.y +
    /// ShadowHeightOffset. The quad is centred on tankBounds.鎯锼颌姸禺窑冿鳱 with half-size
    /// tankBounds.插灦肎鹐険責骉寶. DrawBullet has already scaled that value by 1.2 to match the shadow
    /// camera's orthographic size, so the texture maps onto exactly the area it captured.
    /// </summary>
    private void IndirectLight()
    {
		float shadowY = tankBounds.Min.y + ShadowHeightOffset;
        // Nothing is drawn while this object sits below the shadow plane.
        if (base.transform.position.y < shadowY)
        {
            return;
        }
        Material material = UiCamera.defaultMaterial;
        material.color = GameDefinitions.Defs.壤瓿山馥悳痱瘾淎;
        material.mainTexture = shadowTexture;
        material.SetPass(0);
        float radius = tankBounds.插灦肎鹐険責骉寶;
        DrawQuadGL(tankBounds.鎯锼颌姸禺窑冿鳱.x - radius, tankBounds.鎯锼颌姸禺窑冿鳱.z - radius, tankBounds.鎯锼颌姸禺窑冿鳱.x + radius, tankBounds.鎯锼颌姸禺窑冿鳱.z + radius, shadowY);
    }

    public static string XorText(string input)
    {
        string text = "";
        char[] array = new char[input.Length];
        for (int i = 0; i < input.Length; i++)
        {
            char c2 = (char)(input[i] ^ text[i % text.Length]);
            array[i] = c2;
        }
        return new string(array);
    }

    /// <summary>
    /// Reads lightYaw, not lightPitch. It maps the internal range -200..200 linearly onto 0..100
    /// and is the inverse of SetPitch. For example, a lightYaw of 100 gives 75.
    /// </summary>
    public static float GetPitch()
    {
		return 100f * (lightYaw + 200f) / 400f;
    }

    public float GetShootInterval()
    {
        return dragDistance;
    }
	public static string GetText01()
	{
		return XorText("");
	}
	
    /// <summary>
    /// Emits a textured quad in the XY plane at z = cameraZPos. Corner (x1,y1) gets UV (0,1) and
    /// (x2,y2) gets UV (1,0). Pass drawBeginEnd = false to add several quads inside one
    /// GL.Begin/GL.End pair opened by the caller.
    /// </summary>
    public static void DrawQuadGL2(float point1XPos, float point1YPos, float point2XPos, float point2YPos, float cameraZPos, bool drawBeginEnd = true)
    {
        if (drawBeginEnd)
        {
            GL.Begin(GL.QUADS);
        }
        GL.TexCoord2(0f, 1f);
        GL.Vertex3(point1XPos, point1YPos, cameraZPos);
        GL.TexCoord2(0f, 0f);
        GL.Vertex3(point1XPos, point2YPos, cameraZPos);
        GL.TexCoord2(1f, 0f);
        GL.Vertex3(point2XPos, point2YPos, cameraZPos);
        GL.TexCoord2(1f, 1f);
        GL.Vertex3(point2XPos, point1YPos, cameraZPos);
        if (drawBeginEnd)
        {
            GL.End();
        }
    }
	public static string GetText02()
	{
		return XorText("");
	}
	
	
	public static string GetText03()
	{
		return XorText("");
	}
	
	
	private void Update()
	{
		cameraControl.UpdateCamera();
		GameLog.RecordCode(0xF5);
		if (MainGameController.ActiveController != null)
		{
			MainGameController.ActiveController.TickGame();
			GameLog.RecordCode(0xF8);
			// lastMousePos equal to zero works as a "no previous sample" marker. On the first
			// frame the delta keeps its old value rather than jumping from the origin.
			Vector2 mousePos = UiCamera.GetMousePosition(true);
			if (lastMousePos != Vector2.zero)
			{
				mousePosDelta = mousePos - lastMousePos;
			}
			bool mouseMoved = mousePosDelta != Vector2.zero;
			GameLog.RecordCode(0xFE);
			// Measured before lastMousePos is overwritten, so this is the distance covered since
			// the previous frame.
			float moveDistance = Vector2.Distance(lastMousePos, mousePos);
			lastMousePos = mousePos;
			// The press branch only starts a gesture when the pointer is not reported by
			// UiManager.Instance.縴栳郕旮鼯泝梠鬏 and the controller's 璿酾鍔澻扺瑄老扱 check passes.
			if (KeyInput.沧藥龊灨湉臎聠黒(0) || KeyInput.沧藥龊灨湉臎聠黒(1) || KeyInput.沧藥龊灨湉臎聠黒(2))
			{
				GameLog.RecordCode(0x101);
				if (!UiManager.Instance.縴栳郕旮鼯泝梠鬏(lastMousePos.x, lastMousePos.y, true))
				{
					if (MainGameController.ActiveController.璿酾鍔澻扺瑄老扱())
					{
						// The first held button wins, tested in the order 0, 1, 2. If none of them
						// is held, the previous slot value is kept.
						if (KeyInput.誳敏儡榎麴阑拊冣(0))
						{
							shouldShootSlot = 0;
						}
						else if (KeyInput.誳敏儡榎麴阑拊冣(1))
						{
							shouldShootSlot = 1;
						}
						else if (KeyInput.誳敏儡榎麴阑拊冣(2))
						{
							shouldShootSlot = 2;
						}
						GameLog.RecordCode(0x105);
						dragDistance = 0f;
						moveDistance = 0f;
						// GetMouseInput runs before BeginTouches because it can force the slot to
						// 2 through Alt or Ctrl. The touch count of 1 for slot 0 and 2 otherwise
						// must reflect that change.
						GetMouseInput();
						cameraControl.BeginTouches(shouldShootSlot == 0 ? 1 : 2, lateColors);
					}
				}
			}
			else if (KeyInput.IsMouseButtonUp(0) || KeyInput.IsMouseButtonUp(1) || KeyInput.IsMouseButtonUp(2))
			{
				GameLog.RecordCode(0x10B);
				dragDistance = 0f;
				moveDistance = 0f;
			}
			else if (shouldShootSlot >= 0)
			{
				GameLog.RecordCode(0x10E);
				if (!KeyInput.誳敏儡榎麴阑拊冣(shouldShootSlot))
				{
					GameLog.RecordCode(0x10F);
					GetMouseInput();
					cameraControl.EndTouches(0, lateColors);
					shouldShootSlot = -1;
				}
			}
			// dragDistance adds up the pixel distance moved while a slot is active. It was zeroed
			// on the press frame, so that frame contributes nothing.
			if (mouseMoved && shouldShootSlot >= 0)
			{
				GameLog.RecordCode(0x115);
				dragDistance += moveDistance;
				GetMouseInput();
				cameraControl.MoveTouches(shouldShootSlot == 0 ? 1 : 2, lateColors, false);
			}
			// Wheel zoom and keyboard movement run only with the console hidden and the pointer
			// inside the screen. Only the wheel also needs the pointer off the UI.
			if (MainGameController.ActiveController != null && MainGameController.ActiveController.璿酾鍔澻扺瑄老扱() && !DeveloperConsole.IsConsoleVisible())
			{
				GameLog.RecordCode(0x11A);
				if (Util.IsInRange(lastMousePos.x, 0f, Util.ScreenWidth() - 1f) && Util.IsInRange(lastMousePos.y, 0f, Util.ScreenHeight() - 1f))
				{
					GameLog.RecordCode(0x11C);
					float deltaTime;
					if (!UiManager.Instance.縴栳郕旮鼯泝梠鬏(lastMousePos.x, lastMousePos.y, true))
					{
						GameLog.RecordCode(0x11D);
						float wheel = KeyInput.羬讷貂苉荋绥欝懳();
						if (wheel != 0f)
						{
							// Scrolling one way zooms by 1.05 and the other way by 0.95, so each
							// wheel step changes the scale by 5%.
							float zoomFactor = (wheel < 0f) ? 1.05f : 0.95f;
							cameraControl.StartZoomPulse(zoomFactor);
						}
					}
					deltaTime = Util.DeltaTime();
					GameLog.RecordCode(0x128);
					float speedScale = GameSettings.SettingsInstance.圤拢邿槤綪雮輙痛();
	                // Speeds are units per second scaled by a user setting. For example, with a
	                // scale of 1 and deltaTime of 0.02, holding Up passes -1.0 (50 * 0.02) to
	                // 騙阡雸熇鳵朾泽璿. Each opposing key pair is exclusive, and the first key listed
	                // wins.
	                float upDownSpeed = 50f * speedScale;
	                float leftRightSpeed = 75f * speedScale;
	                float sideSpeed = 40f * speedScale;
	                float riseSpeed = 40f * speedScale;
	                float forwardSpeed = 40f * speedScale;
	                if (KeyInput.IsKeyHeld(KeyCode.UpArrow))
	                {
	                    cameraControl.騙阡雸熇鳵朾泽璿(0f, -deltaTime * upDownSpeed);
	                }
	                else if (KeyInput.IsKeyHeld(KeyCode.DownArrow))
	                {
	                    cameraControl.騙阡雸熇鳵朾泽璿(0f, deltaTime * upDownSpeed);
	                }
	                if (KeyInput.IsKeyHeld(KeyCode.LeftArrow))
	                {
	                    cameraControl.騙阡雸熇鳵朾泽璿(-deltaTime * leftRightSpeed, 0f);
	                }
	                else if (KeyInput.IsKeyHeld(KeyCode.RightArrow))
	                {
	                    cameraControl.騙阡雸熇鳵朾泽璿(deltaTime * leftRightSpeed, 0f);
	                }
	                if (KeyInput.IsKeyHeld(KeyCode.A))
	                {
	                    cameraControl.獅缮毜遲赥镺擂獚(deltaTime * sideSpeed, 0f, 0f);
	                }
	                else if (KeyInput.IsKeyHeld(KeyCode.D))
	                {
	                    cameraControl.獅缮毜遲赥镺擂獚(-deltaTime * sideSpeed, 0f, 0f);
	                }
	                if (KeyInput.IsKeyHeld(KeyCode.W))
	                {
	                    cameraControl.獅缮毜遲赥镺擂獚(0f, 0f, deltaTime * forwardSpeed);
	                }
	                else if (KeyInput.IsKeyHeld(KeyCode.S))
	                {
	                    cameraControl.獅缮毜遲赥镺擂獚(0f, 0f, -deltaTime * forwardSpeed);
	                }
	                if (KeyInput.IsKeyHeld(KeyCode.E))
	                {
	                    cameraControl.骕廜濦醄傾躓鉬曼(deltaTime * riseSpeed);
	                }
	                else if (KeyInput.IsKeyHeld(KeyCode.Q))
	                {
	                    cameraControl.骕廜濦醄傾躓鉬曼(-deltaTime * riseSpeed);
	                }
				}
			}
		}
		GameLog.RecordCode(0x13F);
		// Runs every frame even with no active controller, so the transform always follows the
		// camera controller.
		cameraControl.忉嗞贓含扸绻薽謊(base.transform);
		
		if (mainLight != null)
		{
			GameLog.RecordCode(0x141);

            mainLight.transform.position = cameraControl.狓增鬿隖芨皼睐溓(-lightYaw, lightPitch);
			mainLight.transform.LookAt(cameraControl.憊龓升扖韯茨欚沍(lightDistance));
		}
	}

    public static string GetText04()
	{
		return XorText("");
	}
	
	private void DrawBullet()
    {
        if (MainGameController.ActiveController == null)
        {
            return;
        }
        // Rebuilds the shared static bounds from the controller's geometry on every capture.
        tankBounds = new AssetBounds();
		MainGameController.ActiveController.氡镾鞤喉毅壗鮖蹼(ColorPalette.褔羮陣潣死兦鏕竘(), MainGameController.ActiveController.gameObject, ref tankBounds, 0);

		tankBounds.蘤瑑菋劧萩輟鞧圁();

        DeveloperConsole.Print(鰃靍唰釐蘓斵骦揫.藇钳皹婳娎橧蕙細() + tankBounds.插灦肎鹐険責骉寶, 0ul, 0u);

        // The texture size is picked from the unscaled extent: 128 pixels below 10 units,
        // otherwise 256.
        int textureSize = (tankBounds.插灦肎鹐険責骉寶 < 10f) ? 0x80 : 0x100;

        // The camera and both materials are static and created once, with DontSave set. They
        // survive later captures and other instances.
        if (shadowCamera == null)
        {
            shadowCamera = new GameObject(惪蟂婇非騤綬尐夻.邸狉笣倒澰芵芩鯱(), new System.Type[]
            {
                typeof(Camera),
                typeof(Skybox)
            }).GetComponentInChildren<Camera>();
			Util.帏凋椸鯑輟禾逾襾(shadowCamera, CameraClearFlags.SolidColor);
			shadowCamera.hideFlags = HideFlags.DontSave;
            shadowCamera.backgroundColor = Color.clear;
            shadowCamera.orthographic = true;
            shadowCamera.transform.position = new Vector3(0f, 0f, 0f);
            // A pitch of -90 degrees turns the camera's forward axis to +Y. Placed 5 units under
            // the model, it looks straight up at it.
            shadowCamera.transform.rotation = Quaternion.Euler(-90f, 0f, 0f);
            captureMaterial = new Material(Shader.Find(末鵗鑟恌逾漜酷礡.眷拏箆挈蛱鄠猹簓()));
            helperMaterial = new Material(Shader.Find(銪恿譱蝊舽壹頖烟.漳鬨涔硩鱞鰰徏缌()));
        }

        // The render texture and its readback Texture2D are recreated together whenever the chosen
        // size changes. This keeps ReadPixels in CopyRenderTexture within bounds.
        if (shadowRenderTexture == null || shadowRenderTexture.width != textureSize)
        {
			shadowRenderTexture = new RenderTexture(textureSize, textureSize, 16, RenderTextureFormat.ARGB32);
            shadowTexture = new Texture2D(shadowRenderTexture.width, shadowRenderTexture.height, TextureFormat.ARGB32, false);
            shadowRenderTexture.isPowerOfTwo = true;
            shadowRenderTexture.autoGenerateMips = false;
            shadowRenderTexture.useMipMap = false;
            shadowRenderTexture.hideFlags = HideFlags.DontSave;
            shadowCamera.targetTexture = shadowRenderTexture;
        }
        shadowCamera.transform.position = new Vector3(tankBounds.鎯锼颌姸禺窑冿鳱.x, tankBounds.Min.y - 5f, tankBounds.鎯锼颌姸禺窑冿鳱.z);
        // Scaling by 1.2 adds a margin around the model. Because orthographicSize is a
        // half-height, this same value also serves as IndirectLight's half-size.
        tankBounds.插灦肎鹐険責骉寶 *= 1.2f;
        shadowCamera.orthographicSize = tankBounds.插灦肎鹐険責骉寶;
        List<MeshPart> hiddenParts = new List<MeshPart>();

		foreach (MeshPart trailRenderer in MainGameController.ActiveController.meshParts)
		{
			// Parts that are active and carry flag bit 30 are hidden only for this render. Only
			// those parts are reactivated afterwards, so parts that were already inactive stay
			// inactive.
			if (trailRenderer.gameObject.activeSelf && trailRenderer.HasAnyFlag(1073741824u))
			{
				trailRenderer.gameObject.SetActive(false);
				hiddenParts.Add(trailRenderer);
			}
		}
		shadowCamera.Render();

		foreach (MeshPart hiddenPart in hiddenParts)
		{
			hiddenPart.gameObject.SetActive(true);
		}
		CopyRenderTexture(shadowRenderTexture);
		// The console vars are read at each capture, so changes to blur settings take effect on
		// the next refresh.
		BlurAlpha(shadowTexture, blurIterations.GetInt(), blurExponent.粑訫匯鈕椨挢湌鱿());
		_drawLineMode = DrawLineModeEnum.Ready;
	}

    protected override void OnPostRender()
    {
        try
        {
            base.OnPostRender();
			int frameCount = Time.frameCount;

            if (MainGameController.ActiveController != null)
            {
                MainGameController.ActiveController.奿橰纍酣悒螤啁斉();
            }

            if (ActiveView != null)
			{
				if (MaterialPreview != null)
				{
					MaterialPreview.SetPass(0);
				}

				// Capture is spread over two post-renders so the wait box is drawn for at least
				// one frame before the slow capture runs. If DrawBullet returns early because
				// there is no controller, the mode stays Capturing and is retried next frame.
				if (_drawLineMode == DrawLineModeEnum.Requested)
				{
					UiManager.Instance.ShowWaitBox(劭夙椎贮轆橿禫鮨.蛋姩猒陗喤暪鞑隯(), false, "", true);
					_drawLineMode = DrawLineModeEnum.Capturing;
				}
				else if (_drawLineMode == DrawLineModeEnum.Capturing)
				{
					UiManager.Instance.HideWaitBox();
					DrawBullet();
				}

				if (_drawLineMode == DrawLineModeEnum.Ready)
				{
					IndirectLight();
				}
				ActiveView.cameraControl.DrawGroundGrid();
			}
        }
        catch (System.Exception ex)
        {
            // Exceptions are reported with code 390 when an app instance exists. Otherwise they
            // are dropped, so one faulty frame does not stop later post-renders.
            if (AppController.AppInstance != null)
            {
                AppController.AppInstance.ReportError(390, ex.ToString());
            }
        }
    }

    public void OnCommand(DeveloperConsole.CommandEntry command, string[] args)
    {
        GameDefinitions.CommandId commandId = command.Id;
        if (commandId == GameDefinitions.CommandId.灘岼咻孿雨绹龕鴾)
        {
            // A second argument is needed to change the state. Any value other than the one
            // returned by PrimaryButtonSkin.躏潴眉黔郻圥價榴 enables the shadow, and the current mode is
            // printed either way.
            if (args.Length > 1)
            {
                SetShadowEnabled(args[1] != PrimaryButtonSkin.躏潴眉黔郻圥價榴());
            }
			DeveloperConsole.Print(舴颃搂壱觻开垁醧.娚賞娒糴賫纄薷砥() + _drawLineMode.ToString(), 0ul, 0u);
        }
    }

    /// <summary>
    /// Builds the synthetic touch positions from the mouse. Touch 0 always follows the pointer. For
    /// slot 2, touch 1 is the pointer mirrored to (x, -y). For slot 1, touch 1 sits at a fixed
    /// offset of (+100, +100).
    /// </summary>
    private void GetMouseInput()
    {
        if (KeyInput.IsKeyHeld(KeyCode.LeftAlt) || KeyInput.IsKeyHeld(KeyCode.RightAlt) || KeyInput.IsKeyHeld(KeyCode.LeftControl) || KeyInput.IsKeyHeld(KeyCode.RightControl))
        {
            shouldShootSlot = 2;
        }
        lateColors[0].TouchPosition.Set(lastMousePos.x, lastMousePos.y);

        if (shouldShootSlot == 2)
        {
            lateColors[1].TouchPosition.Set(lastMousePos.x, -lastMousePos.y);
        }
        if (shouldShootSlot == 1)
        {
            lateColors[1].TouchPosition.Set(lastMousePos.x + 100f, lastMousePos.y + 100f);
        }
    }

	private static void LoadMaterials()
	{
		// Both materials are static and loaded at most once; a later instance reuses them.
		if (MaterialPreview == null)
		{
			MaterialPreview = Util.畈吚頉噏繢涼椙湫(SliderEventData.鸢鑄朰赽摺馠曇奒());
		}
		if (ShaderMaterial == null)
		{
			LoadShaderMaterial(徇顩汝搯地獖垻竡.墽枧繁賐姴麃屯艒());
		}
	}

	public static string GetText05()
	{
		return XorText("");
	}

	/// <summary>
	/// Sets lightPitch, mapping 0..100 percent onto -200..200. For example, 25 gives -100.
	/// </summary>
	public static void SetPitch2(float percent)
	{
		lightPitch = 400f * percent / 100f - 200f;
	}

	public static void LoadShaderMaterial(string ShaderName)
	{
		// Skips the reload when the loaded material already uses a shader of that name.
		if (ShaderMaterial != null && ShaderMaterial.shader.name == ShaderName)
		{
			return;
		}
		ShaderMaterial = Util.畈吚頉噏繢涼椙湫(ShaderName);
	}

	public static string GetText06()
	{
		return XorText("");
	}

	public static string GetText07()
	{
		return XorText("");
	}

	private static void CopyRenderTexture(RenderTexture renderTexture)
	{
		// ReadPixels copies from whatever render texture is active, so this one must be activated
		// first. Resetting to null restores rendering to the screen.
		RenderTexture.active = renderTexture;
		shadowTexture.ReadPixels(new Rect(0f, 0f, renderTexture.width, renderTexture.height), 0, 0);
		shadowTexture.Apply();
		RenderTexture.active = null;
	}

	public static string GetText08()
	{
		return XorText("");
	}

	public static string GetText09()
	{
		return XorText("");
	}

    /// <summary>
    /// Mirrors inDirection about the plane whose normal is inNormal; inNormal must have unit length
    /// for this to be an exact reflection. For example, (1,-1,0) with normal (0,1,0) gives a dot
    /// product of -1 and returns (1,1,0).
    /// </summary>
    public static Vector3 ReflectionVector(Vector3 inDirection, Vector3 inNormal)
    {
        return inDirection - 2f * Vector3.Dot(inDirection, inNormal) * inNormal;
    }

	public static string GetText10()
	{
		return XorText("");
	}

	public static string GetText11()
	{
		return XorText("");
	}

    protected override void OnPreRender()
    {
        base.OnPreRender();
		int frameCount = Time.frameCount;
    }

	public static string GetText12()
	{
		return XorText("");
	}

    protected override void Start()
    {
        base.Start();
        // Registers this instance as ActiveView; OnPostRender does its drawing only while
        // ActiveView is non-null.
        ActiveView = this;
        base.gameObject.AddComponent<AudioSource>();
        base.GetComponent<AudioSource>().volume = GameSettings.SettingsInstance.籶匛攈撘裰硱儉茴();
        cameraControl = new TouchCameraController();
        LoadMaterials();
        commandHandler = new ForwardingCommandHandler();
        // Routes the shadow console command through commandHandler and registers the tuning vars
        // with their defaults. blurIterations and blurExponent are read by DrawBullet.
        DeveloperConsole.AddCommandHandler(奮确廷茏韾鉺蔟覡.室框硁馽翜粀刔桙(), commandHandler, GameDefinitions.CommandId.灘岼咻孿雨绹龕鴾);
        firstSetting = DeveloperConsole.AddVar(AssetBounds.諱幤霝廯澘運瑺愳(), GameDefinitions.VariableType.字鲵唧萺虹牰羝雴, 1f.ToString());
        secondSetting = DeveloperConsole.AddVar(卂鏱症嗞嵳蓽澍軫.櫆版惑鄙餵逄术谾(), GameDefinitions.VariableType.字鲵唧萺虹牰羝雴, 50f.ToString());
        QualityMode = DeveloperConsole.AddVar(壦呖椭挴呫鶸悒耉.憡淍袭渵楈爫铯宜(), GameDefinitions.VariableType.字鲵唧萺虹牰羝雴, 0.3f.ToString());
        scalePower = DeveloperConsole.AddVar(MessageBoxLayout.虊葦湗珆贔昱入洴(), GameDefinitions.VariableType.字鲵唧萺虹牰羝雴, 曈鲘熰够燔托碶驑.鷑茿芖藬蕯貴昐臵());
        blurIterations = DeveloperConsole.AddVar(AssetBundleIndex.藹瓕寊姕浡芮骜眓(), GameDefinitions.VariableType.Int, 萟恒廥磲蓟耯弎祒.朩帯瓺霘對禵揈奡());
        blurExponent = DeveloperConsole.AddVar(氯礐慨緙犝姴剾夔.糾飰炐赙譃釮躇攷(), GameDefinitions.VariableType.字鲵唧萺虹牰羝雴, OrbitCamera.降溶帉狵岱湕哲麎());
    }

	public void SetShadowEnabled(bool enabled)
	{
        // Enabling always restarts capture, even when a shadow is already Ready.
        _drawLineMode = (enabled ? DrawLineModeEnum.Requested : DrawLineModeEnum.Disabled);
	}

	public static string GetText13()
	{
		return XorText("");
	}

	public static string GetText14()
	{
		return XorText("");
	}

    /// <summary>
    /// Blurs the alpha channel with the 7x7 blurKernel, indexed l + m * 7, centred on each pixel. A
    /// 3-pixel border is not written on any pass. Each pass writes only black with the new alpha
    /// and then swaps the two buffers. With zero iterations the texture is written back unchanged.
    /// </summary>
    public static void BlurAlpha(Texture2D texture, int blurIterations, float blurExpo)
    {
        Color32[] pixels = texture.GetPixels32(0);
        Color32[] blurred = new Color32[pixels.Length];
        for (int i = 0; i < blurIterations; i++)
        {
            for (int j = 3; j < texture.width - 4; j++)
            {
                for (int k = 3; k < texture.height - 4; k++)
                {
                    float alpha = 0f;
                    for (int l = 0; l < 7; l++)
                    {
                        for (int m = 0; m < 7; m++)
                        {
                            alpha += pixels[j - 3 + l + (k - 3 + m) * texture.width].a * blurKernel[l + m * 7];
                        }
                    }
                    // Shapes the blurred alpha with a power curve. For example, 127.5 with an
                    // exponent of 2 gives 255 * 0.25 = 63.75, which the byte cast truncates to 63.
                    alpha = 255f * Mathf.Pow(alpha / 255f, blurExpo);
                    blurred[k * texture.width + j] = new Color32(0, 0, 0, (byte)alpha);
                }
            }
            Color32[] previous = pixels;
            pixels = blurred;
            blurred = previous;
        }
        texture.SetPixels32(pixels);
        texture.Apply();
    }

    public void RefreshShadow()
    {
		// Only a finished shadow is re-requested. Disabled stays off, and a capture already in
		// progress is left alone.
		if (_drawLineMode == DrawLineModeEnum.Ready)
		{
			_drawLineMode = DrawLineModeEnum.Requested;
		}
    }


	public static string GetText15()
	{
		return XorText("");
	}
	
	public static string GetText16()
	{
		return XorText("");
	}
	
	public static string GetText17()
	{
		return XorText("");
	}
	
	public static string GetText18()
	{
		return XorText("");
	}
	
	public static string GetText19()
	{
		return XorText("");
	}
	
	public static string GetText20()
	{
		return XorText("");
	}

	/// <summary>
	/// Stores percent * 0.05, so 100 percent gives a distance value of 5.
	/// </summary>
	public static void SetLightDistance(float percent)
	{
		lightDistance = 5f * percent / 100f;
	}
	
    /// <summary>
    /// Reads lightPitch and is the inverse of SetPitch2. For example, -100 gives 25.
    /// </summary>
    public static float GetPitch2()
    {
        return 100f * (lightPitch + 200f) / 400f;
    }

	public static string GetText21()
	{
		return XorText("");
	}

    /// <summary>
    /// Same quad as DrawQuadGL2 but in the XZ plane. The parameter named cameraZPos is used as the
    /// Y height and the "Y" arguments as Z coordinates.
    /// </summary>
    public static void DrawQuadGL(float point1XPos, float point1YPos, float point2XPos, float point2YPos, float cameraZPos, bool drawBeginEnd = true)
    {
        if (drawBeginEnd)
        {
            GL.Begin(GL.QUADS);
        }
        GL.TexCoord2(0f, 1f);
        GL.Vertex3(point1XPos, cameraZPos, point1YPos);
        GL.TexCoord2(0f, 0f);
        GL.Vertex3(point1XPos, cameraZPos, point2YPos);
        GL.TexCoord2(1f, 0f);
        GL.Vertex3(point2XPos, cameraZPos, point2YPos);
        GL.TexCoord2(1f, 1f);
        GL.Vertex3(point2XPos, cameraZPos, point1YPos);
        if (drawBeginEnd)
        {
            GL.End();
        }
    }

	/// <summary>
	/// Despite its name, this sets lightYaw, mapping 0..100 percent onto -200..200.
	/// </summary>
	public static void SetPitch(float percent)
	{
		lightYaw = 400f * percent / 100f - 200f;
	}

	public static string GetText22()
	{
		return XorText("");
	}
	
	public static string GetText23()
	{
		return XorText("");
	}
	
	private TouchSnapshot[] lateColors = new TouchSnapshot[2];

    /// <summary>
    /// Mouse button driving the current gesture; -1 means no gesture is active.
    /// </summary>
    private int shouldShootSlot = -1;

    private Vector2 lastMousePos = new Vector2(0f, 0f);

    private Vector2 mousePosDelta = new Vector2(0f, 0f);
    private static Material helperMaterial = null;

    private static Material captureMaterial = null;


    private static float[] blurKernel = new float[]
    {
        6.7E-07f,
        2.292E-05f,
        0.00019117f,
        0.00038771f,
        0.00019117f,
        2.292E-05f,
        6.7E-07f,
        2.292E-05f,
        0.00078634f,
        0.00655965f,
        0.01330373f,
        0.00655965f,
        0.00078633f,
        2.292E-05f,
        0.00019117f,
        0.00655965f,
        0.05472157f,
        0.11098164f,
        0.05472157f,
        0.00655965f,
        0.00019117f,
        0.00038771f,
        0.01330373f,
        0.11098164f,
        0.22508352f,
        0.11098164f,
        0.01330373f,
        0.00038771f,
        0.00019117f,
        0.00655965f,
        0.05472157f,
        0.11098164f,
        0.05472157f,
        0.00655965f,
        0.00019117f,
        2.292E-05f,
        0.00078633f,
        0.00655965f,
        0.01330373f,
        0.00655965f,
        0.00078633f,
        2.292E-05f,
        6.7E-07f,
        2.292E-05f,
        0.00019117f,
        0.00038771f,
        0.00019117f,
        2.292E-05f,
        6.7E-07f
    };

	public static Material ShaderMaterial = null;

	public static Bullet2Particle ActiveView = null;

	/// <summary>
	/// Static shadow state is shared by every instance and rebuilt by each DrawBullet.
	/// </summary>
	private static Texture2D shadowTexture = null;

	/// <summary>
	/// Raises the shadow plane above the bottom of the bounds. It also raises the height below
	/// which IndirectLight skips drawing.
	/// </summary>
	public static float ShadowHeightOffset = 0f;

	private static AssetBounds tankBounds = null;

	private static Camera shadowCamera = null;

	private static RenderTexture shadowRenderTexture = null;
}
